<?xml version="1.0" encoding="utf-8"?>
<!-- Report XML (XMLReport) to HTML for the report preview (HtmlGenerator). The plainest working form of the lost
     stylesheet: cover data, chapters as headings, tables with their lines; the comparison marks (DifferCssClass)
     become CSS classes; "$!BR!$" (ReportHelper.LineBreakToken) is a line break. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8" indent="no" />

  <xsl:template match="/XMLReport">
    <html>
      <head>
        <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
        <title><xsl:value-of select="Document/@Titel" /></title>
        <style type="text/css">
          body { font-family: Arial, Helvetica, sans-serif; font-size: 10pt; }
          table { border-collapse: collapse; margin: 4px 0; }
          td, th { padding: 2px 4px; vertical-align: top; text-align: left; }
          th { background-color: #e0e0e0; }
          table.Frame td, table.Frame th { border: 1px solid #808080; }
          .ScidDifferent { color: #c00000; }
          .DifferLeft { background-color: #ffe08a; }
          .DifferRight { background-color: #ffc060; }
          .DifferAdded { background-color: #b8f0b8; }
          .DifferRemoved { background-color: #f4b0b0; text-decoration: line-through; }
        </style>
      </head>
      <body>
        <xsl:apply-templates select="Document" />
        <xsl:apply-templates select="Section" />
      </body>
    </html>
  </xsl:template>

  <xsl:template match="Document">
    <div class="Cover">
      <h1><xsl:value-of select="@Titel" /></h1>
      <xsl:for-each select="@Titel_Sub1 | @Titel_Applicationname | @Titel_ReportType | @Titel_ConfigDateTime | @Titel_LastNote">
        <xsl:if test="string(.) != ''"><div><xsl:value-of select="." /></div></xsl:if>
      </xsl:for-each>
      <xsl:if test="string(@Titel_SCID) != ''">
        <div>
          <xsl:if test="@Titel_SCID_Different = 'true'"><xsl:attribute name="class">ScidDifferent</xsl:attribute></xsl:if>
          <xsl:value-of select="@Titel_SCID" />
        </div>
      </xsl:if>
    </div>
  </xsl:template>

  <xsl:template match="Section">
    <xsl:apply-templates select="SectionHeader | Chapter | Table" />
  </xsl:template>

  <xsl:template match="Chapter">
    <div class="Chapter">
      <xsl:if test="string(@Titel) != ''">
        <xsl:variable name="level" select="count(ancestor::Chapter) + 2" />
        <xsl:element name="{concat('h', substring('23456666', $level - 1, 1))}">
          <xsl:value-of select="@Titel" />
        </xsl:element>
      </xsl:if>
      <xsl:apply-templates select="Chapter | Table" />
    </div>
  </xsl:template>

  <xsl:template match="Table | SectionHeader">
    <xsl:if test="string(@Titel) != ''"><p><b><xsl:value-of select="@Titel" /></b></p></xsl:if>
    <xsl:if test="Lines">
      <table>
        <xsl:if test="@Frame and @Frame != 'NoFrame'"><xsl:attribute name="class">Frame</xsl:attribute></xsl:if>
        <xsl:if test="ColumnFormat/@TableWidthHTML"><xsl:attribute name="width"><xsl:value-of select="ColumnFormat/@TableWidthHTML" /></xsl:attribute></xsl:if>
        <xsl:for-each select="ColumnFormat/Element">
          <col width="{@WidthHTML}" />
        </xsl:for-each>
        <xsl:apply-templates select="Lines" />
      </table>
    </xsl:if>
  </xsl:template>

  <xsl:template match="Lines">
    <tr><xsl:apply-templates select="Label | Image" /></tr>
  </xsl:template>

  <xsl:template match="Label">
    <xsl:element name="{substring('tdth', 1 + 2 * number(../@Type = 'ltHeader'), 2)}">
      <xsl:call-template name="cell-attributes" />
      <xsl:call-template name="text">
        <xsl:with-param name="s" select="@Caption" />
      </xsl:call-template>
    </xsl:element>
  </xsl:template>

  <xsl:template match="Image">
    <td>
      <xsl:call-template name="cell-attributes" />
      <xsl:variable name="path" select="translate(@ResourceFileName, '\', '/')" />
      <img alt="{@Description}">
        <xsl:attribute name="src">
          <xsl:choose>
            <xsl:when test="starts-with($path, '/')"><xsl:value-of select="concat('file://', $path)" /></xsl:when>
            <xsl:otherwise><xsl:value-of select="concat('file:///', $path)" /></xsl:otherwise>
          </xsl:choose>
        </xsl:attribute>
      </img>
    </td>
  </xsl:template>

  <xsl:template name="cell-attributes">
    <xsl:if test="@ColumnSpan"><xsl:attribute name="colspan"><xsl:value-of select="@ColumnSpan" /></xsl:attribute></xsl:if>
    <xsl:if test="@DifferCssClass"><xsl:attribute name="class"><xsl:value-of select="@DifferCssClass" /></xsl:attribute></xsl:if>
    <xsl:if test="@CssStyle"><xsl:attribute name="style"><xsl:value-of select="@CssStyle" /></xsl:attribute></xsl:if>
    <xsl:if test="@TextAlign = 'center' or @TextAlign = 'right'"><xsl:attribute name="align"><xsl:value-of select="@TextAlign" /></xsl:attribute></xsl:if>
  </xsl:template>

  <xsl:template name="text">
    <xsl:param name="s" />
    <xsl:choose>
      <xsl:when test="contains($s, '$!BR!$')">
        <xsl:value-of select="substring-before($s, '$!BR!$')" />
        <br />
        <xsl:call-template name="text"><xsl:with-param name="s" select="substring-after($s, '$!BR!$')" /></xsl:call-template>
      </xsl:when>
      <xsl:otherwise><xsl:value-of select="$s" /></xsl:otherwise>
    </xsl:choose>
  </xsl:template>
</xsl:stylesheet>
