<?xml version="1.0" encoding="utf-8"?>
<!-- Turns the older XML of an options collection, which XmlSerializer wrote under the class and
     member names (OptionsCollection, OptionsList, OptionDesItem, OptionTag, OptionID ...), into
     today's short form (Os, O, t, s, v, f, ID with xsi:type AO or PO). A member may stand as an
     element or as an attribute; a member that is missing stays missing. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
                xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance">
  <xsl:output method="xml" indent="yes" omit-xml-declaration="yes" />

  <xsl:template match="/">
    <Os>
      <xsl:for-each select="//*[local-name()='OptionDesItem']">
        <O>
          <xsl:call-template name="member">
            <xsl:with-param name="from" select="." />
            <xsl:with-param name="name" select="'OptionTag'" />
            <xsl:with-param name="short" select="'t'" />
          </xsl:call-template>
          <xsl:call-template name="member">
            <xsl:with-param name="from" select="." />
            <xsl:with-param name="name" select="'OptionStatus'" />
            <xsl:with-param name="short" select="'s'" />
          </xsl:call-template>
          <xsl:call-template name="member">
            <xsl:with-param name="from" select="." />
            <xsl:with-param name="name" select="'Visible'" />
            <xsl:with-param name="short" select="'v'" />
          </xsl:call-template>
          <xsl:call-template name="member">
            <xsl:with-param name="from" select="." />
            <xsl:with-param name="name" select="'OptionProductFamily'" />
            <xsl:with-param name="short" select="'f'" />
          </xsl:call-template>
          <xsl:for-each select="*[local-name()='OptionID']">
            <xsl:variable name="type" select="@xsi:type" />
            <ID>
              <xsl:attribute name="xsi:type">
                <xsl:choose>
                  <xsl:when test="contains($type, 'PCR') or $type = 'PO'">PO</xsl:when>
                  <xsl:otherwise>AO</xsl:otherwise>
                </xsl:choose>
              </xsl:attribute>
              <xsl:call-template name="member">
                <xsl:with-param name="from" select="." />
                <xsl:with-param name="name" select="'OptionID'" />
                <xsl:with-param name="short" select="'v'" />
              </xsl:call-template>
              <xsl:call-template name="member">
                <xsl:with-param name="from" select="." />
                <xsl:with-param name="name" select="'OptionRegisterCount'" />
                <xsl:with-param name="short" select="'c'" />
              </xsl:call-template>
            </ID>
          </xsl:for-each>
        </O>
      </xsl:for-each>
    </Os>
  </xsl:template>

  <!-- Writes the member called $name of $from, attribute or child element, as attribute $short. -->
  <xsl:template name="member">
    <xsl:param name="from" />
    <xsl:param name="name" />
    <xsl:param name="short" />
    <xsl:variable name="value" select="$from/@*[local-name()=$name] | $from/*[local-name()=$name]" />
    <xsl:if test="$value">
      <xsl:attribute name="{$short}">
        <xsl:value-of select="normalize-space($value)" />
      </xsl:attribute>
    </xsl:if>
  </xsl:template>
</xsl:stylesheet>
