<?xml version="1.0" encoding="utf-8"?>
<!-- Report of an air-conditioning recharge (FileXSLRicarica): InputOutput.PreparaStampaRicarica writes
     TipoProva (date in DataProva1), ValoriProva (Dato, Valore, UnitaMisura) and Veicolo. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:include href="Common.xsl"/>
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/">
    <html><xsl:call-template name="direzione"/>
      <head><title><xsl:value-of select="/*/TipoProva/Descrizione"/></title></head>
      <body>
        <xsl:call-template name="officina"/>
        <xsl:for-each select="/*/TipoProva">
          <h2><xsl:value-of select="Descrizione"/></h2>
          <p><xsl:value-of select="$T/Trad11"/>: <xsl:value-of select="DataProva1"/>&#160; <xsl:value-of select="$T/Trad12"/>: <xsl:value-of select="OraInizio"/>&#160;
            <xsl:value-of select="$T/Trad13"/>: <xsl:value-of select="OraFine"/>&#160; <xsl:value-of select="$T/Trad14"/>: <xsl:value-of select="Esito"/></p>
        </xsl:for-each>
        <xsl:call-template name="veicolo"/>
        <h3><xsl:value-of select="$T/Trad10"/></h3>
        <table border="1" cellspacing="0" cellpadding="3">
          <tr><th><xsl:value-of select="$T/Trad25"/></th><th><xsl:value-of select="$T/Trad15"/></th><th><xsl:value-of select="$T/Trad16"/></th></tr>
          <xsl:for-each select="/*/ValoriProva">
            <tr><td><xsl:value-of select="Dato"/></td><td><xsl:value-of select="Valore"/></td><td><xsl:value-of select="UnitaMisura"/></td></tr>
          </xsl:for-each>
        </table>
        <table><tr><td><xsl:value-of select="//Traduzioni/Trad73"/></td><td value="operatore"></td></tr></table>
        <xsl:call-template name="timbro"/>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
