<?xml version="1.0" encoding="utf-8"?>
<!-- exportPDF.xml of FormFacturePublique -> XSL-FO: the layout of the consultation invoice
     (bordereau.xsl) with its own closing sentence. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:import href="bordereau.xsl"/>
  <xsl:variable name="arrete" select="'Arrêtée la présente facture à la somme de : '"/>
</xsl:stylesheet>
