<?xml version="1.0" encoding="utf-8"?>
<!-- Menú de categorías: DATOS/REGISTRO con CATEGORIA_ID y NOMBRE -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" omit-xml-declaration="yes" />
  <xsl:template match="/DATOS">
    <ul class="menuCategorias">
      <xsl:for-each select="REGISTRO">
        <li><a href="/Categorias/LibrosCategoria/{@CATEGORIA_ID}"><xsl:value-of select="@NOMBRE" /></a></li>
      </xsl:for-each>
    </ul>
  </xsl:template>
</xsl:stylesheet>
