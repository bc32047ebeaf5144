<?xml version="1.0" encoding="utf-8"?>
<!-- DataDirector report: turns the rules the Admin exports (SerializableRules) into an HTML page. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" indent="yes"/>

  <xsl:template match="/SerializableRules">
    <html>
      <head>
        <title>DataDirector Rules</title>
        <style>
          body { font-family: Tahoma, sans-serif; font-size: 10pt; }
          table { border-collapse: collapse; margin-bottom: 1em; }
          th, td { border: 1px solid #d0d7e5; padding: 2px 6px; text-align: left; vertical-align: top; }
          th { background: #dce8f6; }
          .rule { margin-left: 2em; }
        </style>
      </head>
      <body>
        <h1>DataDirector Rules</h1>
        <xsl:for-each select="*">
          <xsl:sort select="rank" data-type="number"/>
          <xsl:call-template name="rule"/>
        </xsl:for-each>
      </body>
    </html>
  </xsl:template>

  <!-- One rule: its entity and description, then its criteria and the rights it applies. -->
  <xsl:template name="rule">
    <div class="rule">
      <h3><xsl:value-of select="rank"/>. <xsl:value-of select="type"/></h3>
      <p><xsl:value-of select="description"/></p>
      <h4>Criteria</h4>
      <xsl:choose>
        <xsl:when test="_rulecrits/*">
          <table>
            <tr><th>Field</th><th>Operator</th><th>Value</th></tr>
            <xsl:for-each select="_rulecrits/*">
              <xsl:sort select="rank" data-type="number"/>
              <tr>
                <td><xsl:value-of select="name"/></td>
                <td><xsl:value-of select="translate(type, '_', ' ')"/></td>
                <td>
                  <xsl:choose>
                    <xsl:when test="type = 'C_sharp_expression'"><pre><xsl:value-of select="description"/></pre></xsl:when>
                    <xsl:otherwise><xsl:value-of select="reserved2"/></xsl:otherwise>
                  </xsl:choose>
                </td>
              </tr>
            </xsl:for-each>
          </table>
        </xsl:when>
        <xsl:otherwise><p>No criteria: the rights always apply.</p></xsl:otherwise>
      </xsl:choose>
      <h4>Results</h4>
      <table>
        <tr><th>Target</th><th>Rights</th></tr>
        <xsl:for-each select="_rulerests/*">
          <xsl:sort select="rank" data-type="number"/>
          <tr>
            <td><xsl:value-of select="name"/></td>
            <td><xsl:value-of select="mask"/></td>
          </tr>
        </xsl:for-each>
      </table>
    </div>
  </xsl:template>
</xsl:stylesheet>
