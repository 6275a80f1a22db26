/*
 * Lays out an acta's data as text lines and writes them to a PDF file. execute hands its arguments
 * to WriteActa with the Chilean labels. WriteActa reads the acta with cursor 0 and its accessories
 * with cursor 1, builds the lines and calls WritePdf. WritePdf wraps the lines with Wrap, reduces
 * them to printable ASCII with Plain and saves the document. The ref arguments come back
 * unchanged, and no file is written when no acta has the given FGNR.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
namespace GeneXus.Programs {
   /// <summary>
   /// Writes a Chilean acta as a PDF (021, 030): execute(ref FGNR, ref folio, ref path) reads the acta,
   /// its brand, dealer and seller and its accessories, and writes them to path (the folder comes
   /// from the caller). The PDF is written with the NuGet package PdfPig in a standard font.
   /// pactapdfco writes the other countries' actas the same way, with their own labels.
   /// </summary>
   public class pactapdfcl : GXProcedure
   {
      public pactapdfcl( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref string aP0_Acta_TGT_FGNR ,
                           ref long aP1_Acta_Folio ,
                           ref string aP2_cFilePdf )
      {
         WriteActa(context, aP0_Acta_TGT_FGNR, aP1_Acta_Folio, aP2_cFilePdf, "RUT", "Patente");
      }

      // The acta of FGNR with the labels of its country's customer id and plate.
      internal static void WriteActa( IGxContext context ,
                                      string fgnr ,
                                      long folio ,
                                      string path ,
                                      string idLabel ,
                                      string plateLabel )
      {
         // A receives the first 22 SELECT columns in order, from A[0], the brand name, to A[21],
         // the server time. D receives the server date, and getResults appends each accessory name
         // to accesorios while cursor 1 is read.
         string[] A = new string[22];
         DateTime[] D = new DateTime[1];
         List<string> accesorios = new List<string>();
         IDataStoreProvider pr_default = new DataStoreProvider(context, new pactapdfcl__default(), new Object[][] { new Object[] { A, D }, new Object[] { accesorios } });
         pr_default.execute(0, new Object[] {fgnr});
         // The status is read before the cursor is closed. Status 101 means no acta row, and the
         // method then returns without writing a file.
         bool found = pr_default.getStatus(0) != 101;
         pr_default.close(0);
         if ( ! found )
         {
            return;
         }
         pr_default.execute(1, new Object[] {fgnr});
         // The loop body only advances, because getResults has already added each fetched row to
         // accesorios. After status 101 the list holds every accessory, ordered by Acta_Acc_Orden
         // and then AccCodigo.
         while ( pr_default.getStatus(1) != 101 )
         {
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // The date is left blank when D holds DateTime.MinValue. The folio printed is the
         // caller's value, not one read from the acta, and empty strings become blank lines.
         List<string> lines = new List<string> {
            "Folio: " + folio.ToString() + "    Fecha: " + ( D[0] == DateTime.MinValue ? "" : D[0].ToString("dd/MM/yyyy") ) + " " + StringUtil.Trim( A[21]),
            "",
            "VEHICULO",
            "VIN: " + StringUtil.Trim( fgnr),
            "Marca: " + StringUtil.Trim( A[0]) + "    Modelo: " + StringUtil.Trim( A[1]) + " " + StringUtil.Trim( A[2]),
            "Color: " + StringUtil.Trim( A[3]) + "    Año: " + StringUtil.Trim( A[4]) + "    " + plateLabel + ": " + StringUtil.Trim( A[5]) + "    Kilometraje: " + StringUtil.Trim( A[6]),
            "",
            "CLIENTE",
            "Nombre: " + StringUtil.Trim( A[7]) + " " + StringUtil.Trim( A[8]) + "    " + idLabel + ": " + StringUtil.Trim( A[9]),
            "Dirección: " + StringUtil.Trim( A[10]) + ", " + StringUtil.Trim( A[11]) + ", " + StringUtil.Trim( A[12]),
            "Correo: " + StringUtil.Trim( A[13]) + "    Teléfono: " + StringUtil.Trim( A[14]),
            "",
            "CONCESIONARIO",
            StringUtil.Trim( A[15]) + " (" + StringUtil.Trim( A[16]) + ")    Vendedor: " + StringUtil.Trim( A[17]),
            "",
            "ACCESORIOS ENTREGADOS"
         };
         foreach ( string a in accesorios )
         {
            lines.Add("- " + a);
         }
         lines.Add("");
         lines.Add("Garantía: " + StringUtil.Trim( A[18]));
         lines.Add("Mantención: " + StringUtil.Trim( A[19]));
         lines.Add("Pintura: " + StringUtil.Trim( A[20]));
         WritePdf(path, "ACTA DE ENTREGA", lines);
      }

      // A PDF of a title and its lines (long lines wrapped), on as many A4 pages as they need.
      internal static void WritePdf( string path ,
                                     string title ,
                                     List<string> lines )
      {
         // Coordinates are in points from the bottom-left corner of an A4 page. The title appears
         // only on the first page, at y 790. Lines start at 760 and step down 14; once y falls
         // below 50, a new page starts at 790. So the first page holds 51 lines (760 down to 60)
         // and each later page holds 53 (790 down to 62).
         PdfDocumentBuilder builder = new PdfDocumentBuilder();
         PdfDocumentBuilder.AddedFont font = builder.AddStandard14Font(Standard14Font.Helvetica);
         PdfDocumentBuilder.AddedFont bold = builder.AddStandard14Font(Standard14Font.HelveticaBold);
         PdfPageBuilder page = builder.AddPage(PageSize.A4);
         page.AddText(Plain(title), 16, new PdfPoint(50, 790), bold);
         double y = 760;
         foreach ( string line in lines )
         {
            foreach ( string part in Wrap(line, 95) )
            {
               if ( y < 50 )
               {
                  page = builder.AddPage(PageSize.A4);
                  y = 790;
               }
               page.AddText(Plain(part), 10, new PdfPoint(50, y), font);
               y -= 14;
            }
         }
         // The path is trimmed and its backslashes become slashes before GxFile.Resolve. The
         // folder is created if it is missing, and WriteAllBytes replaces any file already at that
         // path.
         string file = GxFile.Resolve(StringUtil.Trim( path).Replace('\\', '/'));
         string dir = Path.GetDirectoryName(Path.GetFullPath(file));
         Directory.CreateDirectory(dir);
         File.WriteAllBytes(file, builder.Build());
      }

      // The standard font's encoding holds no accented letters: they are written without their
      // accents, and any other letter outside it as "?".
      static string Plain( string text )
      {
         // Example: "Año" decomposes to A, n, a combining tilde and o. The tilde is a non-spacing
         // mark and is dropped, giving "Ano". A tab or "€" falls outside 32–126 and becomes "?".
         System.Text.StringBuilder sb = new System.Text.StringBuilder();
         foreach ( char c in text.Normalize(System.Text.NormalizationForm.FormD) )
         {
            if ( System.Globalization.CharUnicodeInfo.GetUnicodeCategory(c) != System.Globalization.UnicodeCategory.NonSpacingMark )
            {
               sb.Append(c >= ' ' && c < 127 ? c : '?');
            }
         }
         return sb.ToString();
      }

      /// <summary>
      /// Splits a line into parts of at most width characters, breaking at the last space at or
      /// before position width. Carriage returns are removed, line feeds become spaces and null
      /// becomes "". An empty line still yields one empty part, so it takes up a line.
      /// </summary>
      static IEnumerable<string> Wrap( string line ,
                                       int width )
      {
         string rest = (line ?? "").Replace("\r", "").Replace("\n", " ");
         while ( rest.Length > width )
         {
            int cut = rest.LastIndexOf(' ', width);
            // With no space before the limit, or only one at index 0, the line is cut at exactly
            // width. Example with width 95: a 100-character line whose last space within the limit
            // is at index 90 gives a 90-character part. The remaining 9 characters follow once the
            // leading space is trimmed.
            if ( cut <= 0 )
            {
               cut = width;
            }
            yield return rest.Substring(0, cut);
            rest = rest.Substring(cut).TrimStart();
         }
         yield return rest;
      }
   }

   /// <summary>
   /// The acta's data for its PDF: the acta with its brand, dealer and seller, and its accessories.
   /// </summary>
   public class pactapdfcl__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static and filled only while null, so it is shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00AP2 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,17,0)
            } ;
            Object[] prmP00AP3 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,17,0)
            } ;
            // P00AP2 uses left joins, so an acta is still found when its brand, dealer or seller
            // row is missing. P00AP3 lists the acta's accessory names in their delivery order.
            def= new CursorDef[] {
                new CursorDef("P00AP2", "SELECT TOP 1 T2.[MarcaDescripcion], T1.[Acta_TGT_MODELL], T1.[Acta_TGT_MODBEZ], T1.[Acta_TGT_Color], T1.[Acta_TGT_MJGI], T1.[Acta_PlacaPatente], T1.[Acta_KM], T1.[Acta_RC13_Nombres], T1.[Acta_RC13_Apellidos], T1.[Acta_RC13_IdCliente], T1.[Acta_RC13_Direccion], T1.[Acta_RC13_ComunaNombre], T1.[Acta_RC13_Ciudad], T1.[Acta_RC13_Correo], T1.[Acta_RC13_Telefono], T3.[RZAGENTE], T1.[Acta_TGT_HDL], T4.[VendedorNombre], T1.[Acta_GarantiaExtendida], T1.[Acta_Mantencion], T1.[Acta_Pintura], T1.[Acta_ServerHora], T1.[Acta_ServerFecha] FROM ((([ActaEntrega] T1 WITH (NOLOCK) LEFT JOIN [Marcas] T2 ON T2.[MarcaCodigo] = T1.[Acta_TGT_FABFAB]) LEFT JOIN [AGENTE] T3 ON T3.[tbCountry] = T1.[tbCountry] AND T3.[CODIGOAGENTE] = T1.[Acta_TGT_HDL]) LEFT JOIN [VendedoresVendedor] T4 ON T4.[tbCountry] = T1.[tbCountry] AND T4.[CODIGOAGENTE] = T1.[Acta_TGT_HDL] AND T4.[VendedorCodigo] = T1.[Acta_RC13_Vendedor]) WHERE T1.[Acta_TGT_FGNR] = @Acta_TGT_FGNR ",false, GxErrorMask.GX_NOMASK, false, this,prmP00AP2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00AP3", "SELECT [Acta_Acc_Nombre] FROM [ActaEntregaAccesorios] WITH (NOLOCK) WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR ORDER BY [Acta_Acc_Orden], [AccCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00AP3,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  // Columns 1 to 22 are all read as variable text into A, in order. Column 23,
                  // Acta_ServerFecha, is read as a date into D.
                  for ( int i = 0 ; i < 22 ; i++ )
                  {
                     ((string[]) buf[0])[i] = rslt.getVarchar(i + 1);
                  }
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(23);
                  return;
               // Each accessory row is appended to the caller's list instead of a fixed slot, so
               // every fetched row is kept.
               case 1 :
                  ((List<string>) buf[0]).Add(rslt.getVarchar(1));
                  return;
         }
      }
   }

}
