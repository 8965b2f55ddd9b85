<?xml version="1.0" encoding="utf-8"?>
<!-- exportPDF.xml of the reports (ReportPatient; etat_convention.xsl, etat_virement.xsl and
     etat_production.xsl import this sheet) -> XSL-FO: the title, the references if any, then a
     table whose columns are the children of the first "ligne" (the column headers). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:fo="http://www.w3.org/1999/XSL/Format">
  <xsl:output method="xml" encoding="utf-8" indent="yes"/>

  <xsl:template match="/document">
    <fo:root>
      <fo:layout-master-set>
        <fo:simple-page-master master-name="A4" page-height="29.7cm" page-width="21cm" margin="1cm">
          <fo:region-body margin-bottom="1cm"/>
          <fo:region-after extent="0.8cm"/>
        </fo:simple-page-master>
      </fo:layout-master-set>
      <fo:page-sequence master-reference="A4">
        <fo:static-content flow-name="xsl-region-after">
          <fo:block text-align="right" font-size="8pt">Page <fo:page-number/></fo:block>
        </fo:static-content>
        <fo:flow flow-name="xsl-region-body" font-family="Helvetica" font-size="8pt">
          <fo:block font-size="14pt" font-weight="bold" text-align="center" space-after="6mm">
            <xsl:value-of select="titres/titre"/>
          </fo:block>
          <xsl:for-each select="references/*">
            <fo:block font-weight="bold"><xsl:value-of select="."/></fo:block>
          </xsl:for-each>
          <fo:table table-layout="fixed" width="100%" space-before="4mm">
            <xsl:for-each select="ligne[1]/*">
              <fo:table-column column-width="proportional-column-width(1)"/>
            </xsl:for-each>
            <fo:table-header font-weight="bold" background-color="#DDDDDD">
              <xsl:apply-templates select="ligne[1]"/>
            </fo:table-header>
            <fo:table-body>
              <xsl:apply-templates select="ligne[position() > 1]"/>
              <xsl:if test="not(ligne[2])">
                <fo:table-row><fo:table-cell><fo:block/></fo:table-cell></fo:table-row>
              </xsl:if>
            </fo:table-body>
          </fo:table>
        </fo:flow>
      </fo:page-sequence>
    </fo:root>
  </xsl:template>

  <xsl:template match="ligne">
    <fo:table-row>
      <xsl:for-each select="*">
        <fo:table-cell border="0.5pt solid black" padding="2pt">
          <fo:block><xsl:value-of select="."/></fo:block>
        </fo:table-cell>
      </xsl:for-each>
    </fo:table-row>
  </xsl:template>
</xsl:stylesheet>
