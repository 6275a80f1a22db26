using System.IO;
using GeneXus.Application;
using OfficeOpenXml;
using OfficeOpenXml.Style;
// External object EPPlusMTK: a workbook written through the EPPlus package (4.5.3.3), one sheet at a
// time, its cells as text.
namespace GeneXus.Programs
{
   public class SdtEPPlusMTK
   {
      ExcelPackage package ;
      ExcelWorksheet sheet ;

      public SdtEPPlusMTK( IGxContext context )
      {
      }

      /// <summary>
      /// The workbook to be saved as folder/name.ext; what the file held before is not read.
      /// </summary>
      public void open( string folder ,
                        string name ,
                        string ext )
      {
         package = new ExcelPackage(new FileInfo(Path.Combine(folder.Trim(), name.Trim() + "." + ext.Trim())));
      }

      /// <summary>
      /// Adds a sheet; the cells written next go to it.
      /// </summary>
      public void createsheet( string name )
      {
         sheet = package.Workbook.Worksheets.Add(name);
      }

      public void cells( int row ,
                         int col ,
                         string text )
      {
         sheet.Cells[row, col].Value = text;
      }

      /// <summary>
      /// A thin border on every side of each cell of the range.
      /// </summary>
      public void cellsbord1( int fromRow ,
                              int fromCol ,
                              int toRow ,
                              int toCol )
      {
         Border border = sheet.Cells[fromRow, fromCol, toRow, toCol].Style.Border;
         border.Top.Style = ExcelBorderStyle.Thin;
         border.Bottom.Style = ExcelBorderStyle.Thin;
         border.Left.Style = ExcelBorderStyle.Thin;
         border.Right.Style = ExcelBorderStyle.Thin;
      }

      public void save( )
      {
         package.Save();
         package.Dispose();
      }
   }
}
