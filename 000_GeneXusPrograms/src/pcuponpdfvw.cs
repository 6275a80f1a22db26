/*
 * Finds the coupon of a country's acta by VIN and writes it, with its discounted accessories, to a
 * PDF through pactapdfcl.WritePdf. execute builds its provider on each call over
 * pcuponpdfvw__default. It gives cursor 0 a four-slot string array and cursor 1 a list, and
 * getResults fills the buffer that belongs to the cursor number it is called with. Cursor 1 runs
 * only when cursor 0 found a coupon id. The PDF is written before the description and valido 1 are
 * returned.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Writes the coupon of an acta as a PDF (019, 021, 030): execute(country, FGNR, ref text, out
   /// valido, ref path). An acta without a coupon gives valido 2 and writes nothing; else the
   /// coupon, its validity and its accessories with their discounts go to path (a relative path is
   /// under the program's folder), its description to text, and valido is 1.
   /// </summary>
   public class pcuponpdfvw : GXProcedure
   {
      public pcuponpdfvw( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_tbCountry ,
                           string aP1_Acta_TGT_FGNR ,
                           ref string aP2_Cupones_Descripcion ,
                           out short aP3_valido ,
                           ref string aP4_cFilePdf )
      {
         // Cursor 0 fills it in select order: the coupon id from the acta, then the coupon's
         // description, valid-from and valid-to.
         string[] C = new string[4];
         List<string> accesorios = new List<string>();
         // One buffer group per cursor, in cursor order. getResults casts buf[0] to the array for
         // cursor 0 and to the list for cursor 1, so this order must not change.
         IDataStoreProvider pr_default = new DataStoreProvider(context, new pcuponpdfvw__default(), new Object[][] { new Object[] { C }, new Object[] { accesorios } });
         pr_default.execute(0, new Object[] {aP0_tbCountry, aP1_Acta_TGT_FGNR});
         // A missing acta (status 101) and an acta with a blank coupon id both count as not found.
         // An acta whose coupon id has no Cupones row still counts as found, since the LEFT JOIN
         // keeps the acta row.
         bool found = pr_default.getStatus(0) != 101 && ! String.IsNullOrEmpty(StringUtil.RTrim( C[0]));
         pr_default.close(0);
         // Assigned before the early return because an out parameter must be set on every path.
         aP3_valido = 2;
         if ( ! found )
         {
            return;
         }
         pr_default.execute(1, new Object[] {aP0_tbCountry, C[0]});
         // Each fetched row appends its line to accesorios through getResults; this loop only
         // reads on until status 101. A coupon with no accessories still gives a PDF with the
         // heading and no accessory lines.
         while ( pr_default.getStatus(1) != 101 )
         {
            pr_default.readNext(1);
         }
         pr_default.close(1);
         List<string> lines = new List<string> {
            "Cupón: " + StringUtil.Trim( C[0]) + "  " + StringUtil.Trim( C[1]),
            "VIN: " + StringUtil.Trim( aP1_Acta_TGT_FGNR),
            "Válido desde " + StringUtil.Trim( C[2]) + " hasta " + StringUtil.Trim( C[3]),
            "",
            "ACCESORIOS CON DESCUENTO"
         };
         lines.AddRange(accesorios);
         string path = StringUtil.Trim( aP4_cFilePdf);
         // Backslashes turn into slashes before the rooted test, so "pdf\cupon.pdf" becomes
         // "pdf/cupon.pdf" under context.GetPhysicalPath(). A rooted path is kept exactly as
         // passed.
         if ( ! System.IO.Path.IsPathRooted(path.Replace('\\', '/')) )
         {
            path = System.IO.Path.Combine(context.GetPhysicalPath(), path.Replace('\\', '/'));
         }
         pactapdfcl.WritePdf(path, "CUPON", lines);
         // The description returned comes from the coupon row, not from the caller's text.
         aP2_Cupones_Descripcion = C[1];
         aP3_valido = 1;
      }
   }

   /// <summary>
   /// The acta's coupon and the coupon's accessories.
   /// </summary>
   public class pcuponpdfvw__default : DataStoreHelperBase, IDataStoreHelper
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
      /// Static and built on first use, so every instance shares one set of definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00CP2 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,17,0)
            } ;
            Object[] prmP00CP3 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@Cupones_ID",GXType.NVarChar,20,0)
            } ;
            def= new CursorDef[] {
                new CursorDef("P00CP2", "SELECT TOP 1 T1.[Acta_Cupones_ID], T2.[Cupones_Descripcion], T2.[Cupones_FechaDesde], T2.[Cupones_FechaHasta] FROM ([ActaEntrega] T1 WITH (NOLOCK) LEFT JOIN [Cupones] T2 ON T2.[tbCountry] = T1.[tbCountry] AND T2.[Cupones_ID] = T1.[Acta_Cupones_ID]) WHERE T1.[tbCountry] = @tbCountry and T1.[Acta_TGT_FGNR] = @Acta_TGT_FGNR ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CP2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00CP3", "SELECT T2.[AccCupNombre], T1.[AccCupDescuento] FROM ([CuponesAccesorios] T1 WITH (NOLOCK) LEFT JOIN [AccesoriosCupon] T2 ON T2.[tbCountry] = T1.[tbCountry] AND T2.[AccCupCodigo] = T1.[AccCupCodigo]) WHERE T1.[tbCountry] = @tbCountry and T1.[Cupones_ID] = @Cupones_ID ORDER BY T1.[AccCupCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00CP3,100, GxCacheFrequency.OFF ,false,false )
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
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[0])[1] = rslt.getVarchar(2);
                  ((string[]) buf[0])[2] = rslt.getVarchar(3);
                  ((string[]) buf[0])[3] = rslt.getVarchar(4);
                  return;
               // One line per accessory row, with the discount read as text: name Alfombras and
               // discount 10 give "- Alfombras (10% de descuento)".
               case 1 :
                  ((List<string>) buf[0]).Add("- " + rslt.getVarchar(1) + " (" + rslt.getVarchar(2) + "% de descuento)");
                  return;
         }
      }
   }

}
