<?xml version="1.0" encoding="utf-8"?>
<!-- Parts shared by the report stylesheets of this folder (xsl:include). The input is a report XML that
     the program writes (InputOutput.PreparaStampa*, Accoda*ToXML): the workshop (Officina), the labels
     (Traduzioni/Trad0..), the logo (Brandy/Logo), the writing direction (Lingua/RTL) and the vehicle,
     as a Veicolo row from the database or as the vehicles element of the vehicle file (root/vehicles). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:variable name="T" select="/*/Traduzioni"/>

  <xsl:template name="direzione">
    <xsl:if test="/*/Lingua/RTL = 'RTL'"><xsl:attribute name="dir">rtl</xsl:attribute></xsl:if>
  </xsl:template>

  <xsl:template name="officina">
    <table width="100%"><tr>
      <td><xsl:for-each select="/*/Brandy/Logo"><img src="{.}" alt=""/></xsl:for-each></td>
      <td align="right"><b><xsl:value-of select="/*/Officina/RagioneSociale"/></b><br/>
        <xsl:value-of select="/*/Officina/Indirizzo"/>&#160;<xsl:value-of select="/*/Officina/Civico"/><br/>
        <xsl:value-of select="/*/Officina/CAP"/>&#160;<xsl:value-of select="/*/Officina/Citta"/>&#160;<xsl:value-of select="/*/Officina/Provincia"/></td>
    </tr></table>
  </xsl:template>

  <xsl:template name="veicolo">
    <h3><xsl:value-of select="$T/Trad1"/></h3>
    <table border="1" cellspacing="0" cellpadding="3">
      <tr><th><xsl:value-of select="$T/Trad2"/></th><th><xsl:value-of select="$T/Trad3"/></th><th><xsl:value-of select="$T/Trad39"/></th>
        <th><xsl:value-of select="$T/Trad7"/></th><th><xsl:value-of select="$T/Trad8"/></th><th><xsl:value-of select="$T/Trad9"/></th><th><xsl:value-of select="$T/Trad4"/></th></tr>
      <xsl:for-each select="/*/Veicolo">
        <tr><td><xsl:value-of select="Targa"/></td><td><xsl:value-of select="Telaio"/></td><td><xsl:value-of select="Marca"/></td>
          <td><xsl:value-of select="Modello"/></td><td><xsl:value-of select="Motorizzazione"/></td><td><xsl:value-of select="CodiceMotore"/></td>
          <td><xsl:value-of select="Data_Immatricolazione"/></td></tr>
      </xsl:for-each>
      <xsl:for-each select="//root/vehicles">
        <tr><td><xsl:value-of select="@targa"/></td><td><xsl:value-of select="@telaio"/></td><td><xsl:value-of select="@brand"/></td>
          <td><xsl:value-of select="@model"/></td><td><xsl:value-of select="@motor"/></td><td><xsl:value-of select="@motorcode"/></td>
          <td><xsl:value-of select="@data_immatricolazione"/></td></tr>
      </xsl:for-each>
    </table>
    <xsl:for-each select="//root/system">
      <p><xsl:value-of select="$T/Trad35"/>: <xsl:value-of select="@fam"/>&#160; <xsl:value-of select="$T/Trad36"/>: <xsl:value-of select="@tit"/></p>
    </xsl:for-each>
  </xsl:template>

  <xsl:template name="timbro">
    <xsl:if test="/*/TimbroFirma"><p><br/><xsl:value-of select="$T/Trad38"/>: ______________________</p></xsl:if>
  </xsl:template>
</xsl:stylesheet>
