<?xml version="1.0" encoding="utf-8"?>
<!-- Certificat médical: turns the exportPDF.xml that FormCertificat builds into XSL-FO (A4). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:fo="http://www.w3.org/1999/XSL/Format">
  <xsl:output method="xml" encoding="utf-8" indent="yes"/>

  <xsl:template match="/document">
    <fo:root>
      <fo:layout-master-set>
        <fo:simple-page-master master-name="A4" page-height="29.7cm" page-width="21cm" margin="1cm 2cm 1cm 2cm">
          <fo:region-body margin-top="3.5cm" margin-bottom="3cm"/>
          <fo:region-before extent="3cm"/>
          <fo:region-after extent="2.5cm"/>
        </fo:simple-page-master>
      </fo:layout-master-set>
      <fo:page-sequence master-reference="A4" font-family="Helvetica" font-size="11pt">
        <fo:static-content flow-name="xsl-region-before">
          <fo:block text-align="center">
            <fo:external-graphic src="url('{translate(entsoc/imageent/@source, '\', '/')}')" content-width="17cm" content-height="2.8cm" scaling="non-uniform"/>
          </fo:block>
        </fo:static-content>
        <fo:static-content flow-name="xsl-region-after">
          <fo:block text-align="center">
            <fo:external-graphic src="url('{translate(bassoc/imagebas/@sourcebas, '\', '/')}')" content-width="17cm" content-height="2.3cm" scaling="non-uniform"/>
          </fo:block>
        </fo:static-content>
        <fo:flow flow-name="xsl-region-body">
          <fo:block text-align="end" space-after="1cm"><xsl:value-of select="references/refdate"/></fo:block>
          <fo:block font-size="18pt" font-weight="bold" text-align="center" space-after="1.5cm"><xsl:value-of select="titres/titre"/></fo:block>
          <fo:block space-after="0.3cm">Patient : <xsl:value-of select="references/refclient"/> (N° <xsl:value-of select="references/idclient"/>)</fo:block>
          <fo:block text-align="justify" line-height="1.6" space-before="0.7cm" space-after="0.5cm"><xsl:value-of select="ligne/contenu1"/></fo:block>
          <fo:block text-align="justify" line-height="1.6" space-after="0.5cm"><xsl:value-of select="ligne/contenu2"/></fo:block>
          <fo:block font-style="italic" space-after="1.5cm"><xsl:value-of select="ligne/contenu3"/></fo:block>
          <fo:block text-align="end" font-weight="bold"><xsl:value-of select="cadres/zone1"/></fo:block>
        </fo:flow>
      </fo:page-sequence>
    </fo:root>
  </xsl:template>
</xsl:stylesheet>
