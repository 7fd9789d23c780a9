<?xml version="1.0" encoding="utf-8"?>
<!-- Lista de libros: DATOS/REGISTRO con LIBRO_ID, ISBN, AUTOR y TITULO -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" omit-xml-declaration="yes" />
  <xsl:template match="/DATOS">
    <div class="libros">
      <xsl:for-each select="REGISTRO">
        <div class="libro">
          <h3><xsl:value-of select="@TITULO" /></h3>
          <p>Autor: <xsl:value-of select="@AUTOR" /><br />ISBN: <xsl:value-of select="@ISBN" /></p>
          <a href="/CarritoCompra/AddToCart/{@LIBRO_ID}?TipoCompra=1">Comprar en papel</a> |
          <a href="/CarritoCompra/AddToCart/{@LIBRO_ID}?TipoCompra=2">Comprar libro electrónico</a>
        </div>
      </xsl:for-each>
    </div>
  </xsl:template>
</xsl:stylesheet>
