<?xml version="1.0" encoding="utf-8"?>
<!-- DataDirector report: turns the fields the Admin's fields editor exports (SerializableField) into an HTML page. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" indent="yes"/>

  <xsl:template match="/SerializableField">
    <html>
      <head>
        <title>DataDirector Fields</title>
        <style>
          body { font-family: Tahoma, sans-serif; font-size: 10pt; }
          table { border-collapse: collapse; }
          th, td { border: 1px solid #d0d7e5; padding: 2px 6px; text-align: left; vertical-align: top; }
          th { background: #dce8f6; }
        </style>
      </head>
      <body>
        <h1>DataDirector Fields</h1>
        <table>
          <tr><th>Field</th><th>Description</th><th>Type</th><th>Result</th><th>Criteria</th><th>Rights</th><th>Operators</th></tr>
          <xsl:for-each select="FieldDef">
            <tr>
              <td><xsl:value-of select="_r_fieldpath"/></td>
              <td><xsl:value-of select="fielddescription"/></td>
              <td><xsl:value-of select="fieldtype"/></td>
              <td><xsl:value-of select="canberesult"/></td>
              <td><xsl:value-of select="canbecriteria"/></td>
              <td><xsl:for-each select="candoresult/*"><xsl:value-of select="."/><br/></xsl:for-each></td>
              <td><xsl:for-each select="candocriteria/*"><xsl:value-of select="translate(., '_', ' ')"/><br/></xsl:for-each></td>
            </tr>
          </xsl:for-each>
        </table>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
