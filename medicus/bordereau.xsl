<?xml version="1.0" encoding="utf-8"?>
<!-- exportPDF.xml of FormLigneBordereau -> XSL-FO. The first "ligne" holds the column headers.
     facture_consultation.xsl imports this sheet. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:fo="http://www.w3.org/1999/XSL/Format">
  <xsl:output method="xml" encoding="utf-8" indent="yes"/>
  <xsl:variable name="arrete" select="'Arrêté le présent bordereau à la somme de : '"/>
  <xsl:attribute-set name="cadre">
    <xsl:attribute name="border">0.5pt solid black</xsl:attribute>
    <xsl:attribute name="padding">2pt</xsl:attribute>
  </xsl:attribute-set>

  <xsl:template match="/document">
    <fo:root>
      <fo:layout-master-set>
        <fo:simple-page-master master-name="A4" page-height="29.7cm" page-width="21cm" margin="1cm">
          <fo:region-body margin-bottom="2.5cm"/>
          <fo:region-after extent="2cm"/>
        </fo:simple-page-master>
      </fo:layout-master-set>
      <fo:page-sequence master-reference="A4">
        <fo:static-content flow-name="xsl-region-after">
          <fo:block text-align="center">
            <fo:external-graphic content-height="1cm" src="url('file:{translate(bassoc/imagebas/@sourcebas, '\', '/')}')"/>
          </fo:block>
          <fo:block text-align="right" font-size="8pt">Page <fo:page-number/></fo:block>
        </fo:static-content>
        <fo:flow flow-name="xsl-region-body" font-family="Helvetica" font-size="9pt">
          <fo:block font-size="14pt" font-weight="bold" text-align="center" space-after="8mm">
            <xsl:value-of select="titres/titre"/>
          </fo:block>
          <fo:table table-layout="fixed" width="100%" space-after="5mm">
            <fo:table-column column-width="50%"/>
            <fo:table-column column-width="50%"/>
            <fo:table-body>
              <fo:table-row>
                <fo:table-cell>
                  <fo:block font-weight="bold"><xsl:value-of select="references/refps"/></fo:block>
                  <fo:block><xsl:value-of select="references/specps"/></fo:block>
                </fo:table-cell>
                <fo:table-cell>
                  <fo:block font-weight="bold"><xsl:value-of select="references/refclient"/></fo:block>
                  <fo:block><xsl:value-of select="references/adresseclient"/></fo:block>
                </fo:table-cell>
              </fo:table-row>
            </fo:table-body>
          </fo:table>
          <fo:block font-weight="bold" space-after="4mm">N° <xsl:value-of select="references/numbr | references/numcons"/></fo:block>
          <fo:table table-layout="fixed" width="100%">
            <xsl:for-each select="ligne[1]/*">
              <fo:table-column>
                <xsl:attribute name="column-width">
                  <xsl:choose>
                    <xsl:when test="name() = 'numlig'">proportional-column-width(1)</xsl:when>
                    <xsl:when test="name() = 'nomadh'">proportional-column-width(4)</xsl:when>
                    <xsl:otherwise>proportional-column-width(2)</xsl:otherwise>
                  </xsl:choose>
                </xsl:attribute>
              </fo:table-column>
            </xsl:for-each>
            <fo:table-header font-weight="bold" background-color="#DDDDDD">
              <xsl:apply-templates select="ligne[1]"/>
            </fo:table-header>
            <fo:table-body>
              <xsl:apply-templates select="ligne[position() > 1]"/>
            </fo:table-body>
          </fo:table>
          <fo:block text-align="right" font-weight="bold" font-size="11pt" space-before="4mm">
            <xsl:value-of select="totaux/totnet"/>
          </fo:block>
          <fo:block space-before="3mm" space-after="8mm">
            <xsl:value-of select="$arrete"/>
            <fo:inline font-weight="bold"><xsl:value-of select="totaux/totlettre"/></fo:inline>
          </fo:block>
          <fo:table table-layout="fixed" width="100%">
            <fo:table-column column-width="proportional-column-width(1)" number-columns-repeated="3"/>
            <fo:table-body>
              <fo:table-row height="3cm">
                <xsl:for-each select="cadres/*">
                  <fo:table-cell xsl:use-attribute-sets="cadre">
                    <fo:block font-weight="bold"><xsl:value-of select="."/></fo:block>
                  </fo:table-cell>
                </xsl:for-each>
              </fo:table-row>
            </fo:table-body>
          </fo:table>
        </fo:flow>
      </fo:page-sequence>
    </fo:root>
  </xsl:template>

  <xsl:template match="ligne">
    <fo:table-row>
      <xsl:for-each select="*">
        <fo:table-cell xsl:use-attribute-sets="cadre">
          <fo:block>
            <xsl:if test="name() = 'montant'">
              <xsl:attribute name="text-align">right</xsl:attribute>
            </xsl:if>
            <xsl:value-of select="."/>
          </fo:block>
        </fo:table-cell>
      </xsl:for-each>
    </fo:table-row>
  </xsl:template>
</xsl:stylesheet>
