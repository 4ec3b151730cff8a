<?xml version="1.0" encoding="utf-8"?>
<!-- Summary report (FileXSLRiepilogo): InputOutput.PreparazioneStampaRiepilogo writes Cliente (the owner),
     Veicolo, Interventi (Data, Descrizione, Prova), Manutenzione (Data, Intervento, Manutenzione) and Costi. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:include href="Common.xsl"/>
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/">
    <html><xsl:call-template name="direzione"/>
      <head><title><xsl:value-of select="$T/Trad0"/></title></head>
      <body>
        <xsl:call-template name="officina"/>
        <xsl:for-each select="/*/Cliente">
          <h3><xsl:value-of select="$T/Trad19"/></h3>
          <p><xsl:value-of select="Cognome"/>&#160;<xsl:value-of select="Nome"/><br/>
            <xsl:value-of select="Indirizzo"/>&#160;<xsl:value-of select="Cap"/>&#160;<xsl:value-of select="Citta"/>&#160;<xsl:value-of select="Provincia"/>&#160;<xsl:value-of select="Nazione"/></p>
        </xsl:for-each>
        <xsl:call-template name="veicolo"/>
        <h3><xsl:value-of select="$T/Trad20"/></h3>
        <table border="1" cellspacing="0" cellpadding="3">
          <tr><th><xsl:value-of select="$T/Trad11"/></th><th><xsl:value-of select="$T/Trad25"/></th><th><xsl:value-of select="$T/Trad10"/></th></tr>
          <xsl:for-each select="/*/Interventi">
            <tr><td><xsl:value-of select="Data"/></td><td><xsl:value-of select="Descrizione"/></td><td><xsl:value-of select="Prova"/></td></tr>
          </xsl:for-each>
        </table>
        <h3><xsl:value-of select="$T/Trad21"/></h3>
        <table border="1" cellspacing="0" cellpadding="3">
          <tr><th><xsl:value-of select="$T/Trad11"/></th><th><xsl:value-of select="$T/Trad25"/></th><th><xsl:value-of select="$T/Trad21"/></th></tr>
          <xsl:for-each select="/*/Manutenzione">
            <tr><td><xsl:value-of select="Data"/></td><td><xsl:value-of select="Intervento"/></td><td><xsl:value-of select="Manutenzione"/></td></tr>
          </xsl:for-each>
        </table>
        <xsl:for-each select="/*/Costi">
          <h3><xsl:value-of select="$T/Trad30"/></h3>
          <p><xsl:value-of select="$T/Trad31"/>: <xsl:value-of select="costo_orario"/>&#160; <xsl:value-of select="$T/Trad32"/>: <xsl:value-of select="ore_manodopera"/>&#160;
            <xsl:value-of select="$T/Trad33"/>: <xsl:value-of select="totale"/></p>
        </xsl:for-each>
        <table><tr><td><xsl:value-of select="//Traduzioni/Trad73"/></td><td value="operatore"></td></tr></table>
        <xsl:call-template name="timbro"/>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
