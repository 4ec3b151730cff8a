<?xml version="1.0" encoding="utf-8"?>
<!-- Report of the common configuration (ConfigFile): the workshop, the language, the screen size and the users
     (the selected ones are the report's operators). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/">
    <html>
      <head><title>Common configuration</title></head>
      <body>
        <h3>Workshop</h3>
        <table border="1" cellspacing="0" cellpadding="3">
          <xsl:for-each select="/root/customerInfo/*"><tr><td><xsl:value-of select="name()"/></td><td><xsl:value-of select="."/></td></tr></xsl:for-each>
        </table>
        <p>Language: <xsl:value-of select="/root/language/@ISOname"/>&#160; Screen: <xsl:value-of select="/root/resize/@width"/> x <xsl:value-of select="/root/resize/@height"/></p>
        <h3>Users</h3>
        <table border="1" cellspacing="0" cellpadding="3">
          <xsl:for-each select="/root/users/user"><tr><td><xsl:value-of select="."/></td><td><xsl:if test="@selected = 'true'">selected</xsl:if></td></tr></xsl:for-each>
        </table>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
