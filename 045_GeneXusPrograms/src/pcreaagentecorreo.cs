/*
 * Inserts one row into the AGENTECorreos table, keyed by a country code, an agent code and a mail
 * id, with all ten flag columns set to "N". A caller passes the three keys through execute,
 * executeUdp or executeSubmit, which copy them into fields. initialize builds the data store
 * provider over the insert cursor defined in pcreaagentecorreo__default. ExecutePrivate binds the
 * values, runs the insert, marks the table's cache as updated and records the outcome in
 * context.Gx_err and Gx_emsg before cleanup. The ref arguments are written back with the same
 * values they came in with.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Deploy;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Programs;
using GeneXus.Programs.commproc;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Xml;
using System;
using System.Data.Common;
using System.Drawing.Drawing2D;
using System.Web.UI;

namespace GeneXus.Programs {
/// <summary>
/// IsMain, set by the constructor chosen, decides whether cleanup closes the database connections.
/// </summary>
public class pcreaagentecorreo : GXProcedure
{
   /// <summary>
   /// The standalone constructor creates and owns its own context and data stores, so IsMain is
   /// true and cleanup closes the connections at the end.
   /// </summary>
   public pcreaagentecorreo( )
   {
      this.context = new Application.GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsFinanzas = this.context.GetDataStore("Finanzas");
      dsSytaVia = this.context.GetDataStore("SytaVia");
      dsDefault = this.context.GetDataStore("Default");
      IsMain = true ;
      context.SetDefaultTheme("MACOCSS", false);
   }

   /// <summary>
   /// This constructor runs inside a caller's context; IsMain is false, so the caller's connections
   /// stay open after cleanup.
   /// </summary>
   public pcreaagentecorreo( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsFinanzas = context.GetDataStore("Finanzas");
      dsSytaVia = context.GetDataStore("SytaVia");
      dsDefault = context.GetDataStore("Default");
   }

   /// <summary>
   /// initialize must run before ExecutePrivate because it creates pr_default, which the insert
   /// uses.
   /// </summary>
   public void execute( ref string aP0_tbCountry ,
                        ref int aP1_CODIGOAGENTE ,
                        ref short aP2_AgenteCorreoId )
   {
      this.AV8tbCountry = aP0_tbCountry;
      this.AV9CODIGOAGENTE = aP1_CODIGOAGENTE;
      this.AV10AgenteCorreoId = aP2_AgenteCorreoId;
      initialize();
      ExecutePrivate();
      aP0_tbCountry=this.AV8tbCountry;
      aP1_CODIGOAGENTE=this.AV9CODIGOAGENTE;
      aP2_AgenteCorreoId=this.AV10AgenteCorreoId;
   }

   /// <summary>
   /// The id argument is the instance field aP2_AgenteCorreoId, not a caller value; the return is
   /// the id as execute copied it back.
   /// </summary>
   public short executeUdp( ref string aP0_tbCountry ,
                            ref int aP1_CODIGOAGENTE )
   {
      execute(ref aP0_tbCountry, ref aP1_CODIGOAGENTE, ref aP2_AgenteCorreoId);
      return AV10AgenteCorreoId ;
   }

   /// <summary>
   /// This follows the same copy-in and copy-out pattern, but hands the run to SubmitImpl instead
   /// of calling initialize and ExecutePrivate directly.
   /// </summary>
   public void executeSubmit( ref string aP0_tbCountry ,
                              ref int aP1_CODIGOAGENTE ,
                              ref short aP2_AgenteCorreoId )
   {
      this.AV8tbCountry = aP0_tbCountry;
      this.AV9CODIGOAGENTE = aP1_CODIGOAGENTE;
      this.AV10AgenteCorreoId = aP2_AgenteCorreoId;
      SubmitImpl();
      aP0_tbCountry=this.AV8tbCountry;
      aP1_CODIGOAGENTE=this.AV9CODIGOAGENTE;
      aP2_AgenteCorreoId=this.AV10AgenteCorreoId;
   }

   protected override void ExecutePrivate( )
   {
      // The A fields are the values bound to the insert parameters; the AV fields keep the
      // caller's arguments.
      A5tbCountry = AV8tbCountry;
      A26CODIGOAGENTE = AV9CODIGOAGENTE;
      A847AgenteCorreoId = AV10AgenteCorreoId;
      // Each flag column gets "N", and its n field is set to false. In the parameter array each n
      // field comes just before its value and marks whether the nullable column is stored as null,
      // so false stores the "N".
      A858AgenteCorreoGtia = "N";
      n858AgenteCorreoGtia = false;
      A859AgenteCorreoGtia2 = "N";
      n859AgenteCorreoGtia2 = false;
      A860AgenteCorreoPDF = "N";
      n860AgenteCorreoPDF = false;
      A861AgenteCorreoCedula = "N";
      n861AgenteCorreoCedula = false;
      A862AgenteCorreoFoto = "N";
      n862AgenteCorreoFoto = false;
      A878AgenteCorreoGtia3 = "N";
      n878AgenteCorreoGtia3 = false;
      A1002AgenteCorreoGtia4 = "N";
      n1002AgenteCorreoGtia4 = false;
      A1003AgenteCorreoGtia5 = "N";
      n1003AgenteCorreoGtia5 = false;
      A1004AgenteCorreoGtia6 = "N";
      n1004AgenteCorreoGtia6 = false;
      A1005AgenteCorreoGtia7 = "N";
      n1005AgenteCorreoGtia7 = false;
      /* Using cursor P002P2 */
      pr_default.execute(0, new Object[] {A5tbCountry, A26CODIGOAGENTE, A847AgenteCorreoId, n858AgenteCorreoGtia, A858AgenteCorreoGtia, n859AgenteCorreoGtia2, A859AgenteCorreoGtia2, n860AgenteCorreoPDF, A860AgenteCorreoPDF, n861AgenteCorreoCedula, A861AgenteCorreoCedula, n862AgenteCorreoFoto, A862AgenteCorreoFoto, n878AgenteCorreoGtia3, A878AgenteCorreoGtia3, n1002AgenteCorreoGtia4, A1002AgenteCorreoGtia4, n1003AgenteCorreoGtia5, A1003AgenteCorreoGtia5, n1004AgenteCorreoGtia6, A1004AgenteCorreoGtia6, n1005AgenteCorreoGtia7, A1005AgenteCorreoGtia7});
      // The cursor is closed straight away because an insert returns no rows to read.
      pr_default.close(0);
      // The table is flagged as updated in the smart cache so cached reads of AGENTECorreos are
      // not served stale.
      pr_default.SmartCacheProvider.SetUpdated("AGENTECorreos") ;
      // A status of 1 from cursor 0 is treated as a failed insert, giving Gx_err 1 and the
      // localized GXM_noupdate message. Any other status clears both.
      if ( (pr_default.getStatus(0) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      // cleanup runs at the end of every execution, so one run uses up the instance's cursors and,
      // when IsMain is true, its connections.
      cleanup();
   }

   /// <summary>
   /// Cursors are closed before connections, and connections are closed only when this procedure
   /// owns its context.
   /// </summary>
   public override void cleanup( )
   {
      this.CloseCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
   }

   /// <summary>
   /// Strings are reset to empty before use. The provider gets one result buffer slot, which
   /// matches the single cursor that getCursors returns.
   /// </summary>
   public override void initialize( )
   {
      A5tbCountry = "";
      A858AgenteCorreoGtia = "";
      A859AgenteCorreoGtia2 = "";
      A860AgenteCorreoPDF = "";
      A861AgenteCorreoCedula = "";
      A862AgenteCorreoFoto = "";
      A878AgenteCorreoGtia3 = "";
      A1002AgenteCorreoGtia4 = "";
      A1003AgenteCorreoGtia5 = "";
      A1004AgenteCorreoGtia6 = "";
      A1005AgenteCorreoGtia7 = "";
      Gx_emsg = "";
      pr_default = new DataStoreProvider(context, new pcreaagentecorreo__default(),
         new Object[][] {
             new Object[] {
            }
         }
         );
   }

   private short AV10AgenteCorreoId ;
   private short A847AgenteCorreoId ;
   private int AV9CODIGOAGENTE ;
   private int GX_INS86 ;
   private int A26CODIGOAGENTE ;
   private string AV8tbCountry ;
   private string A5tbCountry ;
   private string A858AgenteCorreoGtia ;
   private string A859AgenteCorreoGtia2 ;
   private string A860AgenteCorreoPDF ;
   private string A861AgenteCorreoCedula ;
   private string A862AgenteCorreoFoto ;
   private string A878AgenteCorreoGtia3 ;
   private string A1002AgenteCorreoGtia4 ;
   private string A1003AgenteCorreoGtia5 ;
   private string A1004AgenteCorreoGtia6 ;
   private string A1005AgenteCorreoGtia7 ;
   private string Gx_emsg ;
   /// <summary>
   /// These are the null indicators that are passed before each nullable flag value.
   /// </summary>
   private bool n858AgenteCorreoGtia ;
   private bool n859AgenteCorreoGtia2 ;
   private bool n860AgenteCorreoPDF ;
   private bool n861AgenteCorreoCedula ;
   private bool n862AgenteCorreoFoto ;
   private bool n878AgenteCorreoGtia3 ;
   private bool n1002AgenteCorreoGtia4 ;
   private bool n1003AgenteCorreoGtia5 ;
   private bool n1004AgenteCorreoGtia6 ;
   private bool n1005AgenteCorreoGtia7 ;
   private IGxDataStore dsFinanzas ;
   private IGxDataStore dsSytaVia ;
   private IGxDataStore dsDefault ;
   private string aP0_tbCountry ;
   private int aP1_CODIGOAGENTE ;
   private short aP2_AgenteCorreoId ;
   private IDataStoreProvider pr_default ;
}

/// <summary>
/// This helper supplies the statement and parameter definitions that pr_default runs.
/// </summary>
public class pcreaagentecorreo__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Position 0 of the returned array is the cursor that ExecutePrivate runs as
   /// pr_default.execute(0, ...).
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new UpdateCursor(def[0])
     };
  }

  /// <summary>
  /// def is static, so it is built once on first use and shared by all instances.
  /// </summary>
  private static CursorDef[] def;
  private void cursorDefinitions( )
  {
     if ( def == null )
     {
        Object[] prmP002P2 ;
        // There are thirteen parameters in column order: a 3-character country code, a 6-digit
        // Int32 agent code, an Int16 id of width 1, and ten 1-character flags. For the ten marked
        // Nullable, the argument array supplies a null flag ahead of each value.
        prmP002P2 = new Object[] {
        new ParDef("@tbCountry",GXType.NChar,3,0) ,
        new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
        new ParDef("@AgenteCorreoId",GXType.Int16,1,0) ,
        new ParDef("@AgenteCorreoGtia",GXType.NChar,1,0){Nullable=true} ,
        new ParDef("@AgenteCorreoGtia2",GXType.NChar,1,0){Nullable=true} ,
        new ParDef("@AgenteCorreoPDF",GXType.NChar,1,0){Nullable=true} ,
        new ParDef("@AgenteCorreoCedula",GXType.NChar,1,0){Nullable=true} ,
        new ParDef("@AgenteCorreoFoto",GXType.NChar,1,0){Nullable=true} ,
        new ParDef("@AgenteCorreoGtia3",GXType.NChar,1,0){Nullable=true} ,
        new ParDef("@AgenteCorreoGtia4",GXType.NChar,1,0){Nullable=true} ,
        new ParDef("@AgenteCorreoGtia5",GXType.NChar,1,0){Nullable=true} ,
        new ParDef("@AgenteCorreoGtia6",GXType.NChar,1,0){Nullable=true} ,
        new ParDef("@AgenteCorreoGtia7",GXType.NChar,1,0){Nullable=true}
        } ;
        // This is the single insert statement P002P2, registered with GX_NOMASK as its error mask.
        def = new CursorDef[] {
            new CursorDef("P002P2", "INSERT INTO [AGENTECorreos]([tbCountry], [CODIGOAGENTE], [AgenteCorreoId], [AgenteCorreoGtia], [AgenteCorreoGtia2], [AgenteCorreoPDF], [AgenteCorreoCedula], [AgenteCorreoFoto], [AgenteCorreoGtia3], [AgenteCorreoGtia4], [AgenteCorreoGtia5], [AgenteCorreoGtia6], [AgenteCorreoGtia7]) VALUES(@tbCountry, @CODIGOAGENTE, @AgenteCorreoId, @AgenteCorreoGtia, @AgenteCorreoGtia2, @AgenteCorreoPDF, @AgenteCorreoCedula, @AgenteCorreoFoto, @AgenteCorreoGtia3, @AgenteCorreoGtia4, @AgenteCorreoGtia5, @AgenteCorreoGtia6, @AgenteCorreoGtia7)", GxErrorMask.GX_NOMASK,prmP002P2)
        };
     }
  }

  /// <summary>
  /// The only cursor is an insert, so there are no result columns to read.
  /// </summary>
  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
  }

}

}
// 045 names this namespace in a using directive; nothing of the program is in it.
namespace GeneXus.Programs.commproc { static class Namespace { } }
