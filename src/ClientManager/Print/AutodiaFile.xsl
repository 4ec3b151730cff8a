<?xml version="1.0" encoding="utf-8"?>
<!-- Report of a self-diagnosis capture, a capture file written as UTF-16 (FileXSLStampaAutodiaFile): InputOutput.PreparaStampaProvaAutodiaFile
     writes TipoProva, Veicolo, ValoriProva (Dato, Valore = the full path of the capture file) and Files/Count
     (the capture and its split parts). The capture itself is shown in a frame. -->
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
          <p><xsl:value-of select="$T/Trad11"/>: <xsl:value-of select="DataProva"/>&#160; <xsl:value-of select="$T/Trad12"/>: <xsl:value-of select="OraInizio"/>&#160;
            <xsl:value-of select="$T/Trad13"/>: <xsl:value-of select="OraFine"/></p>
        </xsl:for-each>
        <xsl:call-template name="veicolo"/>
        <h3><xsl:value-of select="$T/Trad34"/>: <xsl:value-of select="/*/Files/Count"/></h3>
        <xsl:for-each select="/*/ValoriProva">
          <p><xsl:value-of select="Dato"/>: <a href="{Valore}"><xsl:value-of select="Valore"/></a></p>
          <iframe src="{Valore}" width="100%" height="600"></iframe>
        </xsl:for-each>
        <table><tr><td><xsl:value-of select="//Traduzioni/Trad73"/></td><td value="operatore"></td></tr></table>
        <xsl:call-template name="timbro"/>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
