/*
 * Seeds the access-control tables for two countries, "CL" and "CO", with fixed rows: access types,
 * their objects, one administrator user per country, that user's access-type links and per-object
 * grants. execute runs initialize and then ExecutePrivate. ExecutePrivate sets AV9TipoAccCod and
 * fills AV8TipoAccObjCod for each of three access-type groups, then calls S111 once per entry.
 * S111 writes four rows per object, reading both fields through the shared counter AV10j. After
 * the loops, ExecutePrivate inserts country, KPI-line, access-type, user and user-type rows in a
 * fixed order, each through its own cursor slot of pr_default, and sets initial passwords through
 * pactualizacontrasena.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
namespace GeneXus.Programs {
/// <summary>
/// pcreaseguridad
/// </summary>
public class pcreaseguridad : GXProcedure
{
   /// <summary>
   /// Standalone entry point. It creates its own GxContext and loads its data stores, and sets
   /// IsMain so that cleanup also closes the database connections this instance opened.
   /// </summary>
   public pcreaseguridad( )
	{
		context = new GxContext();
		DataStoreUtil.LoadDataStores(context);
               dsFinanzas = context.GetDataStore("Finanzas");
               dsSytaVia = context.GetDataStore("SytaVia");
               dsDefault = context.GetDataStore("Default");
		IsMain = true;
		context.SetDefaultTheme("MACOCSS", false);
	}

   /// <summary>
   /// Nested entry point. It reuses the caller's context, so its writes run on the caller's
   /// connections. IsMain is false, which keeps cleanup from closing those connections.
   /// </summary>
   public pcreaseguridad( IGxContext context )
   {
       this.context = context;
	   IsMain = false;
               dsFinanzas = context.GetDataStore("Finanzas");
               dsSytaVia = context.GetDataStore("SytaVia");
               dsDefault = context.GetDataStore("Default");
   }

   public void execute( )
   {
      // initialize must run first: it allocates AV8TipoAccObjCod and builds pr_default, and
      // ExecutePrivate uses both from its first statement.
      initialize();
      ExecutePrivate();
   }

   public void executeSubmit( )
   {
      // Hands execution to the base class's submit mechanism instead of running the work inline.
      SubmitImpl();
   }

   protected override void ExecutePrivate( )
   {
      // First group, "ADM": eight object names in slots 0 to 7. The loop below visits them in that
      // order, and each slot's position becomes the object's ordinal in S111.
      AV9TipoAccCod = "ADM";
      AV8TipoAccObjCod[0] = "Pais";
      AV8TipoAccObjCod[1] = "Empresa";
      AV8TipoAccObjCod[2] = "Correos";
      AV8TipoAccObjCod[3] = "Parametros";
      AV8TipoAccObjCod[4] = "Folios";
      AV8TipoAccObjCod[5] = "TipoAcceso";
      AV8TipoAccObjCod[6] = "Usuarios";
      AV8TipoAccObjCod[7] = "Marcas";
      AV10j = 1;
      // AV10j runs from 1 to 8 and is the counter that S111 reads. S111 converts it to the
      // zero-based slot AV10j-1, so slot 0 gets ordinal 1 and slot 7 gets ordinal 8.
      while ( AV10j <= 8 )
      {
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         // The sum is computed as int, so the cast is needed to store it back into the short
         // counter.
         AV10j = (short)(AV10j+1);
      }
      // "GRL" group. Only slots 0 to 3 are overwritten, and the loop stops at 4, so slots 4 to 7
      // keep their "ADM" names but are not read. Slots are assigned out of order, but the slot
      // index is what sets the ordinal: "Region" is 1, "Comuna" 2, "Ciudad" 3, "Accesorios" 4.
      AV9TipoAccCod = "GRL";
      AV8TipoAccObjCod[2] = "Ciudad";
      AV8TipoAccObjCod[1] = "Comuna";
      AV8TipoAccObjCod[0] = "Region";
      AV8TipoAccObjCod[3] = "Accesorios";
      AV10j = 1;
      while ( AV10j <= 4 )
      {
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         AV10j = (short)(AV10j+1);
      }
      // "APP" group reuses slots 0 to 3 the same way. For example, AV10j = 2 selects "SDAcceso",
      // which S111 stores as object code "SDACCESO" with ordinal 2.
      AV9TipoAccCod = "APP";
      AV8TipoAccObjCod[0] = "Concesionario";
      AV8TipoAccObjCod[1] = "SDAcceso";
      AV8TipoAccObjCod[2] = "SDUsuario";
      AV8TipoAccObjCod[3] = "SDACTA";
      AV10j = 1;
      while ( AV10j <= 4 )
      {
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         AV10j = (short)(AV10j+1);
      }
      // Country row for "CL". Each n-prefixed flag is set to false just before its value, and the
      // flag is passed directly ahead of that value in the parameter array, so the column is
      // written as a real value rather than null.
      A5tbCountry = "CL";
      A55tbCountryName = "Chile";
      n55tbCountryName = false;
      A413tbCountryIdioma = "Spanish";
      n413tbCountryIdioma = false;
      A414tbCountryEstado = 0;
      n414tbCountryEstado = false;
      pr_default.execute(0, new Object[] {A5tbCountry, n55tbCountryName, A55tbCountryName, n413tbCountryIdioma, A413tbCountryIdioma, n414tbCountryEstado, A414tbCountryEstado});
      // Each write closes its cursor right after executing. The status is still read afterwards
      // through getStatus on the same slot.
      pr_default.close(0);
      // Marks the table as changed in the data store's smart cache, so cached reads of it are not
      // served stale after this write.
      pr_default.SmartCacheProvider.SetUpdated("ERPCountry") ;
      // A status of 1 is treated as a failed write: Gx_err becomes 1 and Gx_emsg gets the
      // GXM_noupdate text. Any other status resets both. Every write repeats this check, so Gx_err
      // and Gx_emsg only reflect the most recent write.
      if ( (pr_default.getStatus(0) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      // Writes three KPI lines for "CL", numbered 1 to 3 from AV10j, each with an empty message
      // that is flagged as non-null.
      AV10j = 1;
      while ( AV10j <= 3 )
      {
         A5tbCountry = "CL";
         A663ImagesKPI_linea = AV10j;
         A666ImagesKPI_mensaje = "";
         n666ImagesKPI_mensaje = false;
         pr_default.execute(1, new Object[] {A5tbCountry, A663ImagesKPI_linea, n666ImagesKPI_mensaje, A666ImagesKPI_mensaje});
         pr_default.close(1);
         pr_default.SmartCacheProvider.SetUpdated("ImagesKPI") ;
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         AV10j = (short)(AV10j+1);
      }
      // The "CO" country row mirrors the "CL" row but goes through its own cursor slot, 2.
      A5tbCountry = "CO";
      A55tbCountryName = "Colombia";
      n55tbCountryName = false;
      A413tbCountryIdioma = "Spanish";
      n413tbCountryIdioma = false;
      A414tbCountryEstado = 0;
      n414tbCountryEstado = false;
      pr_default.execute(2, new Object[] {A5tbCountry, n55tbCountryName, A55tbCountryName, n413tbCountryIdioma, A413tbCountryIdioma, n414tbCountryEstado, A414tbCountryEstado});
      pr_default.close(2);
      pr_default.SmartCacheProvider.SetUpdated("ERPCountry") ;
      if ( (pr_default.getStatus(2) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      // The same three KPI lines, this time for "CO", through cursor slot 3.
      AV10j = 1;
      while ( AV10j <= 3 )
      {
         A5tbCountry = "CO";
         A663ImagesKPI_linea = AV10j;
         A666ImagesKPI_mensaje = "";
         n666ImagesKPI_mensaje = false;
         pr_default.execute(3, new Object[] {A5tbCountry, A663ImagesKPI_linea, n666ImagesKPI_mensaje, A666ImagesKPI_mensaje});
         pr_default.close(3);
         pr_default.SmartCacheProvider.SetUpdated("ImagesKPI") ;
         if ( (pr_default.getStatus(3) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         AV10j = (short)(AV10j+1);
      }
      // Access-type header rows follow: "ADM", "GRL" and "APP", each written once for "CL" and
      // once for "CO", in slots 4 to 9. Each row pairs the same code with a name and a status of
      // 0.
      A5tbCountry = "CL";
      A34TipoAccCod = "ADM";
      A42TipoAccNom = "Administrar";
      n42TipoAccNom = false;
      A497TipoAccEst = 0;
      n497TipoAccEst = false;
      pr_default.execute(4, new Object[] {A5tbCountry, A34TipoAccCod, n42TipoAccNom, A42TipoAccNom, n497TipoAccEst, A497TipoAccEst});
      pr_default.close(4);
      pr_default.SmartCacheProvider.SetUpdated("ERPTipoAcceso") ;
      if ( (pr_default.getStatus(4) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      A5tbCountry = "CO";
      A34TipoAccCod = "ADM";
      A42TipoAccNom = "Administrar";
      n42TipoAccNom = false;
      A497TipoAccEst = 0;
      n497TipoAccEst = false;
      pr_default.execute(5, new Object[] {A5tbCountry, A34TipoAccCod, n42TipoAccNom, A42TipoAccNom, n497TipoAccEst, A497TipoAccEst});
      pr_default.close(5);
      pr_default.SmartCacheProvider.SetUpdated("ERPTipoAcceso") ;
      if ( (pr_default.getStatus(5) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      A5tbCountry = "CL";
      A34TipoAccCod = "GRL";
      A42TipoAccNom = "GEOGRAFIA";
      n42TipoAccNom = false;
      A497TipoAccEst = 0;
      n497TipoAccEst = false;
      pr_default.execute(6, new Object[] {A5tbCountry, A34TipoAccCod, n42TipoAccNom, A42TipoAccNom, n497TipoAccEst, A497TipoAccEst});
      pr_default.close(6);
      pr_default.SmartCacheProvider.SetUpdated("ERPTipoAcceso") ;
      if ( (pr_default.getStatus(6) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      A5tbCountry = "CO";
      A34TipoAccCod = "GRL";
      A42TipoAccNom = "GEOGRAFIA";
      n42TipoAccNom = false;
      A497TipoAccEst = 0;
      n497TipoAccEst = false;
      pr_default.execute(7, new Object[] {A5tbCountry, A34TipoAccCod, n42TipoAccNom, A42TipoAccNom, n497TipoAccEst, A497TipoAccEst});
      pr_default.close(7);
      pr_default.SmartCacheProvider.SetUpdated("ERPTipoAcceso") ;
      if ( (pr_default.getStatus(7) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      A5tbCountry = "CL";
      A34TipoAccCod = "APP";
      A42TipoAccNom = "MOBILE";
      n42TipoAccNom = false;
      A497TipoAccEst = 0;
      n497TipoAccEst = false;
      pr_default.execute(8, new Object[] {A5tbCountry, A34TipoAccCod, n42TipoAccNom, A42TipoAccNom, n497TipoAccEst, A497TipoAccEst});
      pr_default.close(8);
      pr_default.SmartCacheProvider.SetUpdated("ERPTipoAcceso") ;
      if ( (pr_default.getStatus(8) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      A5tbCountry = "CO";
      A34TipoAccCod = "APP";
      A42TipoAccNom = "MOBILE";
      n42TipoAccNom = false;
      A497TipoAccEst = 0;
      n497TipoAccEst = false;
      pr_default.execute(9, new Object[] {A5tbCountry, A34TipoAccCod, n42TipoAccNom, A42TipoAccNom, n497TipoAccEst, A497TipoAccEst});
      pr_default.close(9);
      pr_default.SmartCacheProvider.SetUpdated("ERPTipoAcceso") ;
      if ( (pr_default.getStatus(9) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      // Administrator user "CHILE" under country "CL", with profile "ADM". The user row is written
      // before the password call below, which takes the same country and user code.
      A5tbCountry = "CL";
      A36UsrCod = "CHILE";
      A59UsrName = "Administrador";
      n59UsrName = false;
      A61UsrEMail = "admin@dealer.example";
      n61UsrEMail = false;
      A62UsrPerfil = "ADM";
      n62UsrPerfil = false;
      pr_default.execute(10, new Object[] {A5tbCountry, A36UsrCod, n59UsrName, A59UsrName, n61UsrEMail, A61UsrEMail, n62UsrPerfil, A62UsrPerfil});
      pr_default.close(10);
      pr_default.SmartCacheProvider.SetUpdated("ERPUsuario") ;
      if ( (pr_default.getStatus(10) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      // The three temporaries exist because execute takes its arguments by ref, so it needs
      // assignable variables rather than literals. After the call they may hold whatever
      // pactualizacontrasena left in them.
      GXt_char1 = "CL";
      GXt_char2 = "CHILE";
      GXt_char3 = "<initial-password>";
      new pactualizacontrasena(context ).execute(  ref GXt_char1,  ref GXt_char2,  ref GXt_char3) ;
      // Second administrator, "COLOMBIA" under "CO", through cursor slot 11.
      A5tbCountry = "CO";
      A36UsrCod = "COLOMBIA";
      A59UsrName = "Administrador";
      n59UsrName = false;
      A61UsrEMail = "admin@dealer.example";
      n61UsrEMail = false;
      A62UsrPerfil = "ADM";
      n62UsrPerfil = false;
      pr_default.execute(11, new Object[] {A5tbCountry, A36UsrCod, n59UsrName, A59UsrName, n61UsrEMail, A61UsrEMail, n62UsrPerfil, A62UsrPerfil});
      pr_default.close(11);
      pr_default.SmartCacheProvider.SetUpdated("ERPUsuario") ;
      if ( (pr_default.getStatus(11) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      // The same temporaries are reused with their roles shuffled. GXt_char3 now carries the
      // country and GXt_char1 the password text; the argument order is still country, user,
      // password.
      GXt_char3 = "CO";
      GXt_char2 = "COLOMBIA";
      GXt_char1 = "<initial-password>";
      new pactualizacontrasena(context ).execute(  ref GXt_char3,  ref GXt_char2,  ref GXt_char1) ;
      // Links each administrator to each of the three access types. Slots 12 to 17 alternate
      // CL/CHILE and CO/COLOMBIA for "ADM", "GRL" and "APP" in turn, every link with status 0.
      A5tbCountry = "CL";
      A36UsrCod = "CHILE";
      A34TipoAccCod = "ADM";
      A63UsrTipAccEst = 0;
      n63UsrTipAccEst = false;
      pr_default.execute(12, new Object[] {A5tbCountry, A36UsrCod, A34TipoAccCod, n63UsrTipAccEst, A63UsrTipAccEst});
      pr_default.close(12);
      pr_default.SmartCacheProvider.SetUpdated("ERPUsuarioTipo") ;
      if ( (pr_default.getStatus(12) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      A5tbCountry = "CO";
      A36UsrCod = "COLOMBIA";
      A34TipoAccCod = "ADM";
      A63UsrTipAccEst = 0;
      n63UsrTipAccEst = false;
      pr_default.execute(13, new Object[] {A5tbCountry, A36UsrCod, A34TipoAccCod, n63UsrTipAccEst, A63UsrTipAccEst});
      pr_default.close(13);
      pr_default.SmartCacheProvider.SetUpdated("ERPUsuarioTipo") ;
      if ( (pr_default.getStatus(13) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      A5tbCountry = "CL";
      A36UsrCod = "CHILE";
      A34TipoAccCod = "GRL";
      A63UsrTipAccEst = 0;
      n63UsrTipAccEst = false;
      pr_default.execute(14, new Object[] {A5tbCountry, A36UsrCod, A34TipoAccCod, n63UsrTipAccEst, A63UsrTipAccEst});
      pr_default.close(14);
      pr_default.SmartCacheProvider.SetUpdated("ERPUsuarioTipo") ;
      if ( (pr_default.getStatus(14) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      A5tbCountry = "CO";
      A36UsrCod = "COLOMBIA";
      A34TipoAccCod = "GRL";
      A63UsrTipAccEst = 0;
      n63UsrTipAccEst = false;
      pr_default.execute(15, new Object[] {A5tbCountry, A36UsrCod, A34TipoAccCod, n63UsrTipAccEst, A63UsrTipAccEst});
      pr_default.close(15);
      pr_default.SmartCacheProvider.SetUpdated("ERPUsuarioTipo") ;
      if ( (pr_default.getStatus(15) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      A5tbCountry = "CL";
      A36UsrCod = "CHILE";
      A34TipoAccCod = "APP";
      A63UsrTipAccEst = 0;
      n63UsrTipAccEst = false;
      pr_default.execute(16, new Object[] {A5tbCountry, A36UsrCod, A34TipoAccCod, n63UsrTipAccEst, A63UsrTipAccEst});
      pr_default.close(16);
      pr_default.SmartCacheProvider.SetUpdated("ERPUsuarioTipo") ;
      if ( (pr_default.getStatus(16) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      A5tbCountry = "CO";
      A36UsrCod = "COLOMBIA";
      A34TipoAccCod = "APP";
      A63UsrTipAccEst = 0;
      n63UsrTipAccEst = false;
      pr_default.execute(17, new Object[] {A5tbCountry, A36UsrCod, A34TipoAccCod, n63UsrTipAccEst, A63UsrTipAccEst});
      pr_default.close(17);
      pr_default.SmartCacheProvider.SetUpdated("ERPUsuarioTipo") ;
      if ( (pr_default.getStatus(17) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      // Normal exit after the last write. It releases cursors and, for a standalone run, the
      // connections.
      cleanup();
   }

   /// <summary>
   /// Handles one object entry, chosen by AV9TipoAccCod and slot AV10j-1. It writes the object
   /// definition for "CL" and "CO" (slots 18 and 19) and then a grant of "S" on that object for
   /// users "CHILE" and "COLOMBIA" (slots 20 and 21). It clears returnInSub on entry; the callers
   /// check that flag after every call.
   /// </summary>
   protected void S111( )
   {
      returnInSub = false;
      A5tbCountry = "CL";
      A34TipoAccCod = AV9TipoAccCod;
      // The object code is the uppercased name and the display name keeps the original case. For
      // example, "TipoAcceso" becomes code "TIPOACCESO" with name "TipoAcceso", and the grant rows
      // below use the same uppercased code.
      A35TipoAccObjCod = StringUtil.Upper( AV8TipoAccObjCod[AV10j-1]);
      A43TipoAccObjNom = AV8TipoAccObjCod[AV10j-1];
      n43TipoAccObjNom = false;
      A499TipoAccObjEst = 0;
      n499TipoAccObjEst = false;
      // The ordinal is the 1-based loop position within the current group, so the ordinals restart
      // at 1 for each of "ADM", "GRL" and "APP".
      A498TipoAccObjOrd = AV10j;
      n498TipoAccObjOrd = false;
      pr_default.execute(18, new Object[] {A5tbCountry, A34TipoAccCod, A35TipoAccObjCod, n43TipoAccObjNom, A43TipoAccObjNom, n499TipoAccObjEst, A499TipoAccObjEst, n498TipoAccObjOrd, A498TipoAccObjOrd});
      pr_default.close(18);
      pr_default.SmartCacheProvider.SetUpdated("ERPTipoAccesoObjetos") ;
      if ( (pr_default.getStatus(18) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      A5tbCountry = "CO";
      A34TipoAccCod = AV9TipoAccCod;
      A35TipoAccObjCod = StringUtil.Upper( AV8TipoAccObjCod[AV10j-1]);
      A43TipoAccObjNom = AV8TipoAccObjCod[AV10j-1];
      n43TipoAccObjNom = false;
      A499TipoAccObjEst = 0;
      n499TipoAccObjEst = false;
      A498TipoAccObjOrd = AV10j;
      n498TipoAccObjOrd = false;
      pr_default.execute(19, new Object[] {A5tbCountry, A34TipoAccCod, A35TipoAccObjCod, n43TipoAccObjNom, A43TipoAccObjNom, n499TipoAccObjEst, A499TipoAccObjEst, n498TipoAccObjOrd, A498TipoAccObjOrd});
      pr_default.close(19);
      pr_default.SmartCacheProvider.SetUpdated("ERPTipoAccesoObjetos") ;
      if ( (pr_default.getStatus(19) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      // The per-user grant keys on country, user, access type and uppercased object code, and sets
      // the flag value "S".
      A5tbCountry = "CL";
      A36UsrCod = "CHILE";
      A34TipoAccCod = AV9TipoAccCod;
      A35TipoAccObjCod = StringUtil.Upper( AV8TipoAccObjCod[AV10j-1]);
      A44TipoAccObjUsuEst = "S";
      n44TipoAccObjUsuEst = false;
      pr_default.execute(20, new Object[] {A5tbCountry, A36UsrCod, A34TipoAccCod, A35TipoAccObjCod, n44TipoAccObjUsuEst, A44TipoAccObjUsuEst});
      pr_default.close(20);
      pr_default.SmartCacheProvider.SetUpdated("ERPUsuarioTipoObjeto") ;
      if ( (pr_default.getStatus(20) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      A5tbCountry = "CO";
      A36UsrCod = "COLOMBIA";
      A34TipoAccCod = AV9TipoAccCod;
      A35TipoAccObjCod = StringUtil.Upper( AV8TipoAccObjCod[AV10j-1]);
      A44TipoAccObjUsuEst = "S";
      n44TipoAccObjUsuEst = false;
      pr_default.execute(21, new Object[] {A5tbCountry, A36UsrCod, A34TipoAccCod, A35TipoAccObjCod, n44TipoAccObjUsuEst, A44TipoAccObjUsuEst});
      pr_default.close(21);
      pr_default.SmartCacheProvider.SetUpdated("ERPUsuarioTipoObjeto") ;
      if ( (pr_default.getStatus(21) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
   }

   /// <summary>
   /// Closes all cursors first, closes connections only when this instance owns its context, and
   /// then calls ExitApp. This runs on the normal path and on every early return from the S111
   /// loops.
   /// </summary>
   public override void cleanup( )
   {
      CloseCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
   }

   public override void initialize( )
   {
      AV9TipoAccCod = "";
      // Thirty slots are allocated, all set to empty strings. The groups fill at most eight, and
      // every index the loops use, 0 to 7, is inside this range.
      AV8TipoAccObjCod = new string[30] ;
      GX_I = 1;
      while ( GX_I <= 30 )
      {
         AV8TipoAccObjCod[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      A5tbCountry = "";
      A55tbCountryName = "";
      A413tbCountryIdioma = "";
      Gx_emsg = "";
      A666ImagesKPI_mensaje = "";
      A34TipoAccCod = "";
      A42TipoAccNom = "";
      A36UsrCod = "";
      A59UsrName = "";
      A61UsrEMail = "";
      A62UsrPerfil = "";
      GXt_char3 = "";
      GXt_char2 = "";
      GXt_char1 = "";
      A35TipoAccObjCod = "";
      A43TipoAccObjNom = "";
      A44TipoAccObjUsuEst = "";
      // The provider gets one empty parameter array per cursor slot, 22 in all, matching slots 0
      // through 21 used by ExecutePrivate and S111. The slot numbers passed to execute, close and
      // getStatus select these entries.
      pr_default = new DataStoreProvider(context, new pcreaseguridad__default(), new Object[][] {
          new Object[] {
          },
          new Object[] {
          },
          new Object[] {
          },
          new Object[] {
          },
          new Object[] {
          },
          new Object[] {
          },
          new Object[] {
          },
          new Object[] {
          },
          new Object[] {
          },
          new Object[] {
          },
          new Object[] {
          },
          new Object[] {
          },
          new Object[] {
          },
          new Object[] {
          },
          new Object[] {
          },
          new Object[] {
          },
          new Object[] {
          },
          new Object[] {
          },
          new Object[] {
          },
          new Object[] {
          },
          new Object[] {
          },
          new Object[] {
          }
      }
      );
   }

   /// <summary>
   /// The 1-based loop counter shared by ExecutePrivate and S111. It selects the array slot and
   /// supplies the KPI line number and the object ordinal.
   /// </summary>
   private short AV10j ;
   private short A414tbCountryEstado ;
   private short A663ImagesKPI_linea ;
   private short A497TipoAccEst ;
   private short A63UsrTipAccEst ;
   private short A499TipoAccObjEst ;
   private short A498TipoAccObjOrd ;
   private int GX_INS4 ;
   private int GX_INS40 ;
   private int GX_INS20 ;
   private int GX_INS22 ;
   private int GX_INS23 ;
   private int GX_INS21 ;
   private int GX_INS24 ;
   private int GX_I ;
   /// <summary>
   /// The access-type code for the group being processed. S111 copies it into every object and
   /// grant row it writes.
   /// </summary>
   private string AV9TipoAccCod ;
   /// <summary>
   /// The object names for the current group, read at slot AV10j-1. Later groups overwrite only the
   /// leading slots.
   /// </summary>
   private string[] AV8TipoAccObjCod ;
   private string A5tbCountry ;
   private string A55tbCountryName ;
   private string A413tbCountryIdioma ;
   private string Gx_emsg ;
   private string A666ImagesKPI_mensaje ;
   private string A34TipoAccCod ;
   private string A42TipoAccNom ;
   private string A36UsrCod ;
   private string A59UsrName ;
   private string A62UsrPerfil ;
   private string GXt_char3 ;
   private string GXt_char2 ;
   private string GXt_char1 ;
   private string A35TipoAccObjCod ;
   private string A43TipoAccObjNom ;
   private string A44TipoAccObjUsuEst ;
   /// <summary>
   /// Set to false at the start of S111 and checked after each call; a true value makes
   /// ExecutePrivate run cleanup and return.
   /// </summary>
   private bool returnInSub ;
   /// <summary>
   /// Null-indicator flags, each paired with the value named after it. They are passed immediately
   /// before that value in the cursor parameters, and every write here sets them to false.
   /// </summary>
   private bool n55tbCountryName ;
   private bool n413tbCountryIdioma ;
   private bool n414tbCountryEstado ;
   private bool n666ImagesKPI_mensaje ;
   private bool n42TipoAccNom ;
   private bool n497TipoAccEst ;
   private bool n59UsrName ;
   private bool n61UsrEMail ;
   private bool n62UsrPerfil ;
   private bool n63UsrTipAccEst ;
   private bool n43TipoAccObjNom ;
   private bool n499TipoAccObjEst ;
   private bool n498TipoAccObjOrd ;
   private bool n44TipoAccObjUsuEst ;
   private string A61UsrEMail ;
   private IGxDataStore dsFinanzas ;
   private IGxDataStore dsSytaVia ;
   private IGxDataStore dsDefault ;
   /// <summary>
   /// Runs every insert through numbered cursor slots and reports each slot's status. It is created
   /// in initialize and released by cleanup through CloseCursors.
   /// </summary>
   private IDataStoreProvider pr_default ;
}

}
