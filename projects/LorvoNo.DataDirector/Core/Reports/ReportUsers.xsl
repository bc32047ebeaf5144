<?xml version="1.0" encoding="utf-8"?>
<!-- DataDirector report: turns the users the Admin exports (SerializableUsers) into an HTML page. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" indent="yes"/>

  <xsl:template match="/SerializableUsers">
    <html>
      <head>
        <title>DataDirector Users</title>
        <style>
          body { font-family: Tahoma, sans-serif; font-size: 10pt; }
          table { border-collapse: collapse; }
          th, td { border: 1px solid #d0d7e5; padding: 2px 6px; text-align: left; vertical-align: top; }
          th { background: #dce8f6; }
        </style>
      </head>
      <body>
        <h1>DataDirector Users</h1>
        <table>
          <tr><th>User</th><th>Full name</th><th>Company</th><th>Group</th><th>Role</th><th>Enabled</th><th>Entities</th><th>Roles</th></tr>
          <xsl:for-each select="*">
            <xsl:sort select="name"/>
            <tr>
              <td><xsl:value-of select="name"/></td>
              <td><xsl:value-of select="_AssociateFullName"/></td>
              <td><xsl:value-of select="_AssociateCompanyName"/></td>
              <td><xsl:value-of select="_AssociateGroupName"/></td>
              <td><xsl:value-of select="_AssociateRoleName"/></td>
              <td><xsl:value-of select="_AuthorizationEnabled"/></td>
              <td><xsl:value-of select="mask"/></td>
              <td>
                <xsl:for-each select="_userroles/*">
                  <xsl:sort select="rank" data-type="number"/>
                  <xsl:value-of select="name"/><br/>
                </xsl:for-each>
              </td>
            </tr>
          </xsl:for-each>
        </table>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
