<?xml version="1.0" encoding="utf-8"?>
<!-- Turns the exportPDF.xml that FormRdv's Imprimer builds (document: titres/titre, ligne*
     with myrdv and mypat, cadres/zone1) into XSL-FO: the day's booked appointments. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:fo="http://www.w3.org/1999/XSL/Format">
  <xsl:template match="/document">
    <fo:root>
      <fo:layout-master-set>
        <fo:simple-page-master master-name="A4" page-height="29.7cm" page-width="21cm" margin="1.5cm">
          <fo:region-body margin-bottom="1cm"/>
          <fo:region-after extent="1cm"/>
        </fo:simple-page-master>
      </fo:layout-master-set>
      <fo:page-sequence master-reference="A4">
        <fo:static-content flow-name="xsl-region-after">
          <fo:block text-align="center" font-size="9pt"><xsl:value-of select="cadres/zone1"/></fo:block>
        </fo:static-content>
        <fo:flow flow-name="xsl-region-body" font-family="Helvetica" font-size="11pt">
          <fo:block font-size="16pt" font-weight="bold" text-align="center" space-after="1cm">
            <xsl:value-of select="titres/titre"/>
          </fo:block>
          <xsl:if test="ligne">
          <fo:table table-layout="fixed" width="100%" border="0.5pt solid black">
            <fo:table-column column-width="5cm"/>
            <fo:table-column column-width="13cm"/>
            <fo:table-header font-weight="bold" background-color="#DDDDDD">
              <fo:table-row>
                <fo:table-cell border="0.5pt solid black" padding="3pt"><fo:block>Date et Heure</fo:block></fo:table-cell>
                <fo:table-cell border="0.5pt solid black" padding="3pt"><fo:block>Patient</fo:block></fo:table-cell>
              </fo:table-row>
            </fo:table-header>
            <fo:table-body>
              <xsl:for-each select="ligne">
                <fo:table-row>
                  <fo:table-cell border="0.5pt solid black" padding="3pt"><fo:block><xsl:value-of select="myrdv"/></fo:block></fo:table-cell>
                  <fo:table-cell border="0.5pt solid black" padding="3pt"><fo:block><xsl:value-of select="mypat"/></fo:block></fo:table-cell>
                </fo:table-row>
              </xsl:for-each>
            </fo:table-body>
          </fo:table>
          </xsl:if>
        </fo:flow>
      </fo:page-sequence>
    </fo:root>
  </xsl:template>
</xsl:stylesheet>
