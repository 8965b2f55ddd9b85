<?xml version="1.0" encoding="utf-8"?>
<!-- exportPDF.xml of ReportVirement -> XSL-FO: the list layout of etat_patient.xsl. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:import href="etat_patient.xsl"/>
</xsl:stylesheet>
