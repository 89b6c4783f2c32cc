<?xml version="1.0"?>
<!-- Tests.dll.config: the server's Web.config with the client's ServiceReferences.ClientConfig
     endpoints added, since the services and the proxies run in one test process. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:param name="client" />
  <xsl:template match="@*|node()">
    <xsl:copy><xsl:apply-templates select="@*|node()" /></xsl:copy>
  </xsl:template>
  <xsl:template match="system.serviceModel">
    <xsl:copy>
      <xsl:apply-templates select="@*|node()" />
      <xsl:copy-of select="document($client)/configuration/system.serviceModel/*" />
    </xsl:copy>
  </xsl:template>
</xsl:stylesheet>
