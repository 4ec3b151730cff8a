<?xml version="1.0" encoding="utf-8"?>
<!-- Report of the configuration wizard (ConfigurationWizardReport): every setting of ConfigurationWizard.xml
     with its values, then the common configuration (ConfigFile) in a frame. When the report is saved as
     HTML (Form_Stampe.SaveConfigurationWizard) the frame is replaced by the common configuration's own
     report. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/">
    <html>
      <head><title>Configuration</title></head>
      <body>
        <h2>Configuration</h2>
        <table border="1" cellspacing="0" cellpadding="3">
          <xsl:for-each select="/*//*">
            <tr><td><xsl:for-each select="ancestor-or-self::*[parent::*]"><xsl:value-of select="name()"/>/</xsl:for-each></td>
              <td><xsl:for-each select="@*"><xsl:value-of select="name()"/>=<xsl:value-of select="."/>&#160; </xsl:for-each>
                <xsl:value-of select="text()"/></td></tr>
          </xsl:for-each>
        </table>
        <iframe src="CommonConfig.xml" width="100%" height="400"></iframe>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
