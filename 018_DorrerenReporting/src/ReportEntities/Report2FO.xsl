<?xml version="1.0" encoding="utf-8"?>
<!-- Report XML (XMLReport) to XSL-FO for the PDF file (PdfGenerator hands it to the XSL-FO formatter with the report).
     The plainest working form of the lost stylesheet: A4 pages with the page margins of Document/Format/PDF and a
     page number, the cover data, chapters as headings, tables with their lines and images; "$!BR!$"
     (ReportHelper.LineBreakToken) is a line break. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:fo="http://www.w3.org/1999/XSL/Format">
  <xsl:output method="xml" encoding="utf-8" indent="no" />

  <xsl:template match="/XMLReport">
    <xsl:variable name="pdf" select="Document/Format/PDF" />
    <fo:root font-family="Helvetica" font-size="9pt">
      <fo:layout-master-set>
        <fo:simple-page-master master-name="page" page-height="297mm" page-width="210mm" margin-top="15mm" margin-bottom="10mm">
          <xsl:attribute name="margin-left"><xsl:value-of select="$pdf/@PageMaster_Standard_MarginLeft" /><xsl:if test="not($pdf/@PageMaster_Standard_MarginLeft)">2cm</xsl:if></xsl:attribute>
          <xsl:attribute name="margin-right"><xsl:value-of select="$pdf/@PageMaster_Standard_MarginRight" /><xsl:if test="not($pdf/@PageMaster_Standard_MarginRight)">1cm</xsl:if></xsl:attribute>
          <fo:region-body margin-bottom="10mm" />
          <fo:region-after extent="8mm" />
        </fo:simple-page-master>
      </fo:layout-master-set>
      <fo:page-sequence master-reference="page">
        <fo:static-content flow-name="xsl-region-after">
          <fo:block text-align="center"><xsl:value-of select="Document/@GlobalLabel_Page" /><xsl:text> </xsl:text><fo:page-number /></fo:block>
        </fo:static-content>
        <fo:flow flow-name="xsl-region-body">
          <xsl:apply-templates select="Document" />
          <xsl:apply-templates select="Section" />
          <fo:block />
        </fo:flow>
      </fo:page-sequence>
    </fo:root>
  </xsl:template>

  <xsl:template match="Document">
    <fo:block font-size="18pt" font-weight="bold" space-after="6pt"><xsl:value-of select="@Titel" /></fo:block>
    <xsl:for-each select="@Titel_Sub1 | @Titel_Applicationname | @Titel_ReportType | @Titel_SCID | @Titel_ConfigDateTime | @Titel_LastNote">
      <xsl:if test="string(.) != ''"><fo:block space-after="3pt"><xsl:value-of select="." /></fo:block></xsl:if>
    </xsl:for-each>
  </xsl:template>

  <xsl:template match="Section">
    <xsl:apply-templates select="SectionHeader | Chapter | Table" />
  </xsl:template>

  <xsl:template match="Chapter">
    <fo:block>
      <xsl:if test="string(@Titel) != ''">
        <xsl:variable name="level" select="count(ancestor::Chapter)" />
        <fo:block font-weight="bold" space-before="8pt" space-after="4pt" keep-with-next.within-page="always">
          <xsl:attribute name="font-size"><xsl:value-of select="14 - 2 * ($level &gt; 0) - 2 * ($level &gt; 1)" />pt</xsl:attribute>
          <xsl:value-of select="@Titel" />
        </fo:block>
      </xsl:if>
      <xsl:apply-templates select="Chapter | Table" />
    </fo:block>
  </xsl:template>

  <xsl:template match="Table | SectionHeader">
    <xsl:if test="string(@Titel) != ''"><fo:block font-weight="bold" space-before="4pt"><xsl:value-of select="@Titel" /></fo:block></xsl:if>
    <xsl:if test="Lines">
      <xsl:variable name="cells">
        <xsl:for-each select="Lines">
          <xsl:sort select="count(*[not(@ColumnSpan)]) + sum(*/@ColumnSpan)" data-type="number" order="descending" />
          <xsl:if test="position() = 1"><xsl:value-of select="count(*[not(@ColumnSpan)]) + sum(*/@ColumnSpan)" /></xsl:if>
        </xsl:for-each>
      </xsl:variable>
      <xsl:variable name="formats" select="count(ColumnFormat/Element)" />
      <fo:table table-layout="fixed" width="100%" space-after="4pt">
        <xsl:if test="@Frame and @Frame != 'NoFrame'"><xsl:attribute name="border">0.5pt solid black</xsl:attribute></xsl:if>
        <xsl:call-template name="columns">
          <xsl:with-param name="table" select="." />
          <xsl:with-param name="count" select="($cells &gt; $formats) * $cells + not($cells &gt; $formats) * $formats + ($cells + $formats = 0)" />
        </xsl:call-template>
        <fo:table-body>
          <xsl:apply-templates select="Lines" />
        </fo:table-body>
      </fo:table>
    </xsl:if>
  </xsl:template>

  <xsl:template name="columns">
    <xsl:param name="table" />
    <xsl:param name="count" />
    <xsl:param name="i" select="1" />
    <xsl:if test="$i &lt;= $count">
      <xsl:variable name="width" select="$table/ColumnFormat/Element[$i]/@Width" />
      <fo:table-column>
        <xsl:attribute name="column-width">
          <xsl:choose>
            <xsl:when test="not($width) or contains($width, '%')">proportional-column-width(<xsl:value-of select="substring-before(concat($width, '%'), '%')" /><xsl:if test="not($width)">1</xsl:if>)</xsl:when>
            <xsl:otherwise><xsl:value-of select="$width" /></xsl:otherwise>
          </xsl:choose>
        </xsl:attribute>
      </fo:table-column>
      <xsl:call-template name="columns">
        <xsl:with-param name="table" select="$table" />
        <xsl:with-param name="count" select="$count" />
        <xsl:with-param name="i" select="$i + 1" />
      </xsl:call-template>
    </xsl:if>
  </xsl:template>

  <xsl:template match="Lines">
    <fo:table-row>
      <xsl:if test="@Type = 'ltHeader'"><xsl:attribute name="font-weight">bold</xsl:attribute></xsl:if>
      <xsl:apply-templates select="Label | Image" />
      <xsl:if test="not(Label | Image)"><fo:table-cell><fo:block /></fo:table-cell></xsl:if>
    </fo:table-row>
  </xsl:template>

  <xsl:template match="Label">
    <fo:table-cell padding="1pt">
      <xsl:call-template name="cell-attributes" />
      <xsl:call-template name="text"><xsl:with-param name="s" select="@Caption" /></xsl:call-template>
    </fo:table-cell>
  </xsl:template>

  <xsl:template match="Image">
    <fo:table-cell padding="1pt">
      <xsl:call-template name="cell-attributes" />
      <xsl:variable name="path" select="translate(@ResourceFileName, '\', '/')" />
      <fo:block>
        <fo:external-graphic>
          <xsl:attribute name="src">url('<xsl:if test="starts-with($path, '/')">file:</xsl:if><xsl:if test="not(starts-with($path, '/'))">file:///</xsl:if><xsl:value-of select="$path" />')</xsl:attribute>
          <xsl:if test="string(@ImageWidth_PDF) != ''"><xsl:attribute name="content-width"><xsl:value-of select="@ImageWidth_PDF" /></xsl:attribute></xsl:if>
          <xsl:if test="string(@ImageHeight_PDF) != ''"><xsl:attribute name="content-height"><xsl:value-of select="@ImageHeight_PDF" /></xsl:attribute></xsl:if>
        </fo:external-graphic>
      </fo:block>
    </fo:table-cell>
  </xsl:template>

  <xsl:template name="cell-attributes">
    <xsl:if test="@ColumnSpan"><xsl:attribute name="number-columns-spanned"><xsl:value-of select="@ColumnSpan" /></xsl:attribute></xsl:if>
    <xsl:if test="../../@Frame and ../../@Frame != 'NoFrame'"><xsl:attribute name="border">0.5pt solid black</xsl:attribute></xsl:if>
    <xsl:if test="@TextAlign = 'center' or @TextAlign = 'right'"><xsl:attribute name="text-align"><xsl:value-of select="@TextAlign" /></xsl:attribute></xsl:if>
  </xsl:template>

  <xsl:template name="text">
    <xsl:param name="s" />
    <fo:block>
      <xsl:value-of select="substring-before(concat($s, '$!BR!$'), '$!BR!$')" />
    </fo:block>
    <xsl:if test="contains($s, '$!BR!$')">
      <xsl:call-template name="text"><xsl:with-param name="s" select="substring-after($s, '$!BR!$')" /></xsl:call-template>
    </xsl:if>
  </xsl:template>
</xsl:stylesheet>
