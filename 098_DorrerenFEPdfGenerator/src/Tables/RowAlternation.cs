/*
 * Three row-alternation states: no alternation, an odd row or an even row.
 */
using Dorreren.FE.Interfaces;
using Dorreren.FE.PdfGenerator.TypeTables;
using Norvatec.Nessy.CodeGen.PdfCore.Tables;

namespace Dorreren.FE.PdfGenerator.Tables
{
  internal enum RowAlternation
  {
    NoAlternation,
    OddRow,
    EvenRow
  }
}
