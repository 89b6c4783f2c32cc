<?xml version="1.0"?>
<!-- Tests.dll.config: the server's Web.config with the client's ServiceReferences.ClientConfig
     endpoints added, since the services and the proxies run in one test process. The legacy
     unhandled exception policy keeps Mono from hanging when xunit unloads the test AppDomain:
     a thread abort that lands in the timer scheduler's sort comes out as an unhandled
     InvalidOperationException, whose process exit then deadlocks with the unload. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:param name="client" />
  <xsl:template match="@*|node()">
    <xsl:copy><xsl:apply-templates select="@*|node()" /></xsl:copy>
  </xsl:template>
  <xsl:template match="/configuration">
    <xsl:copy>
      <xsl:apply-templates select="@*|node()" />
      <runtime><legacyUnhandledExceptionPolicy enabled="1" /></runtime>
    </xsl:copy>
  </xsl:template>
  <xsl:template match="system.serviceModel">
    <xsl:copy>
      <xsl:apply-templates select="@*|node()" />
      <xsl:copy-of select="document($client)/configuration/system.serviceModel/*" />
    </xsl:copy>
  </xsl:template>
</xsl:stylesheet>
