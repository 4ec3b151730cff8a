<?xml version="1.0" encoding="utf-8"?>
<!-- Report of a maintenance (FileXSLManutenzione): InputOutput.PreparaStampaManutenzione writes Veicolo,
     Testata (the maintenance: Datains1, Tipo) and Dettaglio (its items: descrizione, Esito). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:include href="Common.xsl"/>
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/">
    <html><xsl:call-template name="direzione"/>
      <head><title><xsl:value-of select="$T/Trad21"/></title></head>
      <body>
        <xsl:call-template name="officina"/>
        <h2><xsl:value-of select="$T/Trad21"/></h2>
        <xsl:for-each select="/*/Testata">
          <p><xsl:value-of select="$T/Trad11"/>: <xsl:value-of select="Datains1"/>&#160; <xsl:value-of select="Tipo"/>&#160; <xsl:value-of select="choise"/></p>
        </xsl:for-each>
        <xsl:call-template name="veicolo"/>
        <h3><xsl:value-of select="$T/Trad21"/></h3>
        <table border="1" cellspacing="0" cellpadding="3">
          <tr><th><xsl:value-of select="$T/Trad11"/></th><th><xsl:value-of select="$T/Trad25"/></th><th><xsl:value-of select="$T/Trad14"/></th></tr>
          <xsl:for-each select="/*/Dettaglio">
            <tr><td><xsl:value-of select="Datains1"/></td><td><xsl:value-of select="descrizione"/></td><td><xsl:value-of select="Esito"/></td></tr>
          </xsl:for-each>
        </table>
        <table><tr><td><xsl:value-of select="//Traduzioni/Trad73"/></td><td value="operatore"></td></tr></table>
        <xsl:call-template name="timbro"/>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
