<?xml version="1.0" encoding="utf-8"?>
<!-- General report of a vehicle (FileXSLGenerale): InputOutput.PreparaStampaGenerale fills dsStampe01 with
     Cliente, Veicolo, interventi, manutenzione, prova and problemi (the problems of each intervention). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:include href="Common.xsl"/>
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/">
    <html><xsl:call-template name="direzione"/>
      <head><title><xsl:value-of select="$T/Trad0"/></title></head>
      <body>
        <xsl:call-template name="officina"/>
        <h2><xsl:value-of select="$T/Trad0"/></h2>
        <xsl:for-each select="/*/Cliente">
          <h3><xsl:value-of select="$T/Trad19"/></h3>
          <p><xsl:value-of select="Ragione_x0020_sociale"/>&#160;<xsl:value-of select="Cognome"/>&#160;<xsl:value-of select="Nome"/><br/>
            <xsl:value-of select="Indirizzo"/>&#160;<xsl:value-of select="Cap"/>&#160;<xsl:value-of select="Citta"/>&#160;<xsl:value-of select="Provincia"/>&#160;<xsl:value-of select="Descrizione"/></p>
        </xsl:for-each>
        <xsl:call-template name="veicolo"/>
        <h3><xsl:value-of select="$T/Trad20"/></h3>
        <table border="1" cellspacing="0" cellpadding="3">
          <tr><th><xsl:value-of select="$T/Trad11"/></th><th><xsl:value-of select="$T/Trad25"/></th><th><xsl:value-of select="$T/Trad24"/></th><th><xsl:value-of select="$T/Trad29"/></th>
            <th><xsl:value-of select="$T/Trad26"/></th><th><xsl:value-of select="$T/Trad27"/></th><th><xsl:value-of select="$T/Trad28"/></th><th><xsl:value-of select="$T/Trad22"/></th><th><xsl:value-of select="$T/Trad21"/></th></tr>
          <xsl:for-each select="/*/interventi">
            <xsl:variable name="id" select="idIntervento"/>
            <xsl:variable name="p" select="/*/problemi[idIntervento = $id]"/>
            <tr><td><xsl:value-of select="Datains1"/></td><td><xsl:value-of select="Descrizione"/></td><td><xsl:value-of select="Stato"/></td><td><xsl:value-of select="km_intervento"/></td>
              <td><xsl:value-of select="$p/Segnalato"/>&#160;<xsl:value-of select="$p/Noteprobsegnalato"/></td>
              <td><xsl:value-of select="$p/Riscontrato"/>&#160;<xsl:value-of select="$p/noteprobRiscontrato"/></td>
              <td><xsl:value-of select="$p/Risoloto"/>&#160;<xsl:value-of select="$p/NoteProbRisolto"/></td>
              <td><xsl:for-each select="/*/prova[idIntervento = $id]"><xsl:value-of select="Datains1"/>&#160;<xsl:value-of select="Descrizione"/><br/></xsl:for-each></td>
              <td><xsl:for-each select="/*/manutenzione[idIntervento = $id]"><xsl:value-of select="Datains1"/>&#160;<xsl:value-of select="Descrizione"/><br/></xsl:for-each></td></tr>
          </xsl:for-each>
        </table>
        <table><tr><td><xsl:value-of select="//Traduzioni/Trad73"/></td><td value="operatore"></td></tr></table>
        <xsl:call-template name="timbro"/>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
