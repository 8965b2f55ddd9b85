<?xml version="1.0" encoding="utf-8"?>
<!-- exportPDF.xml of FormLigneFacture -> XSL-FO: the layout of bordereau.xsl (same document shape,
     references/numcons, a datecons column instead of numpec), with its own closing sentence. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:import href="bordereau.xsl"/>
  <xsl:variable name="arrete" select="'Arrêtée la présente facture à la somme de : '"/>
</xsl:stylesheet>
