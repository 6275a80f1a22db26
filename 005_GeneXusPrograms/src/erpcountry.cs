/*
 * Serves the web form that reads, adds, changes and deletes one country row, keyed by a short
 * upper-cased country code. A request enters through webExecute or execute, INITTRN takes the key
 * and mode from the call or the URL, and standaloneStartup reads the posted form or loads the row,
 * then lets Process route an ENTER event to btn_enter. btn_enter picks Insert024, Update024 or
 * Delete024 by mode, each guarded by the shared AnyError flag and, for update and delete, by a
 * re-read that compares the row with the Z copies carried in hidden fields. Delete also probes 27
 * referencing queries over three data stores and refuses while any of them finds a row. Drawing
 * writes the edit table and buttons, and SendCloseFormHiddens writes the hash and the Z values
 * that the next post checks and reads back.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The ERPCountry transaction (a country): its frame, level 024's read, insert, update and
   /// delete, and the checks a delete makes on the Default, SytaVia and Finanzas data stores
   /// before a country in use can go. The fields are those initialize sets, and the ones these
   /// members use.
   /// </summary>
   public partial class erpcountry : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry used when the page runs on its own: it builds a fresh context and loads the data
      /// stores into it before the three stores are looked up by name.
      /// </summary>
      public erpcountry( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         // IsMain set to true makes cleanup close the context's connections when the request ends.
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Entry used when another program runs this one with its own context; IsMain stays false, so
      /// cleanup leaves the caller's connections open, and LoadDataStores is not called here before
      /// the stores are looked up.
      /// </summary>
      public erpcountry( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Both arguments are by reference: the key and mode go in, the request runs, and the key and
      /// mode as they stand afterwards are copied back to the caller.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_Gx_mode )
      {
         AV7tbcountry = aP0_tbcountry;
         Gx_mode = aP1_Gx_mode;
         // With entryPointCalled set, INITTRN keeps the two values passed in here instead of
         // replacing them with URL parameters.
         entryPointCalled = true;
         ExecutePrivate();
         aP0_tbcountry=this.AV7tbcountry;
         aP1_Gx_mode=this.Gx_mode;
      }

      protected override void ExecutePrivate( )
      {
         isStatic = false;
         // isStatic is cleared before the normal web pipeline runs.
         webExecute();
      }

      /// <summary>
      /// initialize runs before INITTRN, so the properties INITTRN sets are applied to initialized
      /// fields; the page is then drawn through the masterhomeapp master page, which receives this
      /// object as its data area.
      /// </summary>
      public override void webExecute( )
      {
         initialize();
         INITTRN();
         // Ajax calls and requests with a recorded web error skip the master page, so no full page
         // is produced for them.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         // cleanup runs on every path, including the skipped one, so cursor 1 is always closed.
         cleanup();
      }

      /// <summary>
      /// The parameters come positionally (tbcountry, Mode) on a plain request.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         // The first positional parameter is read as the country key; on a direct call it is read
         // but not used as the key.
         gxfirstwebparm = GetFirstPar( "tbcountry");
         if ( ! entryPointCalled )
         {
            AV7tbcountry = gxfirstwebparm;
            Gx_mode = GetPar( "Mode");
         }
         // Only when no session cookie exists is one created, holding the encryption key encrypted
         // with the server key; an existing cookie is left as it is.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
         }
         // GXKey is the cookie decrypted with the server key; SendCloseFormHiddens signs with it
         // and the POST branch verifies with it, so both sides need the same cookie.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         ((GXWebListControl)Form.Meta).addItem("description", "Paises", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Focus defaults to the country field; a delete that passes its confirmation step can
         // move it elsewhere later in the request.
         GX_FocusControl = edttbCountry_Internalname;
         wbErr = false;
         context.SetDefaultTheme("MACOCSS", false);
      }

      protected void standaloneStartup( )
      {
         // The posted values or the loaded row must be in place before the buttons are set,
         // because disable_std_buttons reads the final mode.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         // Process runs even when the startup returned early after a failed hash; AnyError is then
         // 1, so none of the write methods acts.
         Process( ) ;
      }

      /// <summary>
      /// A post brings back the values as loaded (Z) beside the edited ones; a page request reads
      /// the country its parameter names.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // A POST rebuilds the form from posted fields; any other method loads the row named by
         // the parameter.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The Z fields hold the row as it was loaded when the page was drawn; btn_enter
            // compares the key with Z5tbCountry and CheckOptimisticConcurrency024 compares the
            // other fields with the database.
            Z5tbCountry = cgiGet( "Z5tbCountry") ;
               Z55tbCountryName = cgiGet( "Z55tbCountryName") ;
               Z413tbCountryIdioma = cgiGet( "Z413tbCountryIdioma") ;
               Z414tbCountryEstado = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z414tbCountryEstado"), ",", "."), 18, MidpointRounding.ToEven));
               Z415tbCountryLegal = cgiGet( "Z415tbCountryLegal") ;
               Z416tbCountryNotificacion = cgiGet( "Z416tbCountryNotificacion") ;
               Z661tbCountryCedula = cgiGet( "Z661tbCountryCedula") ;
               Z688tbCountryHora = cgiGet( "Z688tbCountryHora") ;
               Z689TbCountryMensaje = cgiGet( "Z689TbCountryMensaje") ;
               Z786TbCountryCupon = cgiGet( "Z786TbCountryCupon") ;
               Z892TbCountryGarantia = cgiGet( "Z892TbCountryGarantia") ;
               Z891TbCountryConstancia = cgiGet( "Z891TbCountryConstancia") ;
            // IsConfirmed and IsModified are carried through hidden fields, so a confirmation made
            // on the previous page survives this post.
            IsConfirmed = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."), 18, MidpointRounding.ToEven));
            IsModified = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."), 18, MidpointRounding.ToEven));
            // On a post the mode comes from the hidden Mode field, not the URL; the hash check
            // below rejects a mode other than the one the page was drawn with.
            Gx_mode = cgiGet( "Mode") ;
            // The hidden vTBCOUNTRY restores the key parameter, so standaloneModal can lock the
            // key again after the post.
            AV7tbcountry = cgiGet( "vTBCOUNTRY") ;
            // The key is upper-cased, so a typed "cl" is looked up and written as "CL".
            A5tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
            // Every posted field is marked non-null, so an empty text box is stored as an empty
            // value, not as null.
            n5tbCountry = false;
               A55tbCountryName = cgiGet( edttbCountryName_Internalname);
               n55tbCountryName = false;
               A413tbCountryIdioma = cgiGet( edttbCountryIdioma_Internalname);
               n413tbCountryIdioma = false;
               // The parsed number is rounded to 18 decimal places, which changes nothing for this
               // field, and the cast to short then truncates toward zero: a parsed 2.7 becomes 2.
               // There is no range check, and a value outside the short range makes the decimal
               // cast throw.
               A414tbCountryEstado = (short)(Math.Round(context.localUtil.CToN( cgiGet( edttbCountryEstado_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               n414tbCountryEstado = false;
               A415tbCountryLegal = cgiGet( edttbCountryLegal_Internalname);
               n415tbCountryLegal = false;
               A416tbCountryNotificacion = cgiGet( edttbCountryNotificacion_Internalname);
               n416tbCountryNotificacion = false;
               A661tbCountryCedula = cgiGet( edttbCountryCedula_Internalname);
               n661tbCountryCedula = false;
               A688tbCountryHora = cgiGet( edttbCountryHora_Internalname);
               n688tbCountryHora = false;
               A689TbCountryMensaje = cgiGet( edtTbCountryMensaje_Internalname);
               n689TbCountryMensaje = false;
               A786TbCountryCupon = cgiGet( edtTbCountryCupon_Internalname);
               n786TbCountryCupon = false;
               A892TbCountryGarantia = cgiGet( edtTbCountryGarantia_Internalname);
               n892TbCountryGarantia = false;
               A891TbCountryConstancia = cgiGet( edtTbCountryConstancia_Internalname);
               n891TbCountryConstancia = false;
            forbiddenHiddens = new GXProperties();
            // The salt and the mode must produce the same text that SendCloseFormHiddens hashed,
            // or the check below fails.
            forbiddenHiddens.Add("hshsalt", "hsh"+"ERPCountry");
            // The mode goes through the same "@!" picture and RTrim as when the hash was written,
            // so both hashes are built from identical text.
            forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
            hsh = cgiGet( "hsh");
            // Every post is checked, whatever the mode and key; a missing or altered hsh field, or
            // a different session cookie, makes the check fail.
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               // The failing request is logged with the properties that were hashed, then answered
               // with a 403 status and a short error page.
               GXUtil.WriteLogError("erpcountry:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               AnyError = 1;
               // Returning skips standaloneModal; the later Process call can still reach
               // btn_enter, but with AnyError at 1 each write method skips its database write.
               return  ;
            }
            // After a valid post only the key lock is re-applied; the row is not read again here,
            // so the posted values stay in the fields.
            standaloneModal( ) ;
         }
         else
         {
            // standaloneModal runs first so that a key parameter is in A5tbCountry before the row
            // is looked up.
            standaloneModal( ) ;
            // Insert needs no existing row; every other mode, including an unknown one, looks the
            // row up.
            if ( ! IsIns( ) )
            {
               // A found row fills both the A and the Z fields, so the page draws it and the next
               // post carries its original values back.
               getByPrimaryKey( ) ;
               if ( RcdFound4 == 1 )
               {
                  if ( IsDlt( ) )
                  {
                     // For delete, the reference checks run when the page is first drawn, so a
                     // blocked delete shows its messages before the user presses Confirm.
                     CONFIRM_020( ) ;
                  }
               }
               else
               {
                  // The message is attached to the country control; AnyError stops any write later
                  // in this request.
                  GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs the event posted with the form ("E" + name + ".").
      /// </summary>
      protected void Process( )
      {
         // Events arrive only on POST; a GET never runs btn_enter.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name means no button was pressed, and the request ends without
            // marking anything handled.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is the event type and the rest the name: "EENTER." gives type
               // "E" and, once the trailing dot is dropped, the name "ENTER".
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Only names of type "E" that end in a dot are decoded; any other form is just
               // marked handled.
               if ( StringUtil.StrCmp(sEvtType, "E") == 0 && StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 )
               {
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // ENTER is the only event with an action; the Cancel button posts "ECANCEL.",
                  // which passes the format test and then does nothing here.
                  if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                  {
                     context.wbHandled = 1;
                     // Display mode never writes, even when ENTER is posted.
                     if ( ! IsDsp( ) )
                     {
                        btn_enter( ) ;
                     }
                  }
               }
               // Any non-empty event, known or not, is marked handled.
               context.wbHandled = 1;
            }
         }
      }

      /// <summary>
      /// The confirmation step: for delete it runs the reference checks, and IsConfirmed becomes 1
      /// only when no error has been recorded so far.
      /// </summary>
      protected void CONFIRM_020( )
      {
         if ( IsDlt( ) )
         {
            OnDeleteControls024( ) ;
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            if ( IsDlt( ) )
            {
               // The confirm-delete text is an informational message (type 0), shown in place of
               // an error.
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
         }
      }

      /// <summary>
      /// The country named by the parameter keeps its key; without one, insert takes the typed
      /// country (CL when none is typed).
      /// </summary>
      protected void standaloneModal( )
      {
         // A key passed as a parameter fixes the row: it replaces A5tbCountry and the country
         // field is locked, whatever the mode.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7tbcountry)) )
         {
            A5tbCountry = AV7tbcountry;
            n5tbCountry = false;
            edttbCountry_Enabled = 0;
         }
         else
         {
            // Without a key parameter the country field is editable only on insert; for example,
            // mode INS with no tbcountry leaves it enabled, and mode UPD with no tbcountry locks
            // it.
            edttbCountry_Enabled = (IsIns( ) ? 1 : 0);
         }
      }

      protected void getByPrimaryKey( )
      {
         // Cursor 1 reads the row by key into the T00023 arrays; status 101 means no row was
         // found.
         pr_default.execute(1, new Object[] {A5tbCountry});
         if ( (pr_default.getStatus(1) != 101) )
         {
            RcdFound4 = 1;
            A5tbCountry = T00023_A5tbCountry[0];
            A55tbCountryName = T00023_A55tbCountryName[0];
            n55tbCountryName = T00023_n55tbCountryName[0];
            A413tbCountryIdioma = T00023_A413tbCountryIdioma[0];
            n413tbCountryIdioma = T00023_n413tbCountryIdioma[0];
            A414tbCountryEstado = T00023_A414tbCountryEstado[0];
            n414tbCountryEstado = T00023_n414tbCountryEstado[0];
            A415tbCountryLegal = T00023_A415tbCountryLegal[0];
            n415tbCountryLegal = T00023_n415tbCountryLegal[0];
            A416tbCountryNotificacion = T00023_A416tbCountryNotificacion[0];
            n416tbCountryNotificacion = T00023_n416tbCountryNotificacion[0];
            A661tbCountryCedula = T00023_A661tbCountryCedula[0];
            n661tbCountryCedula = T00023_n661tbCountryCedula[0];
            A688tbCountryHora = T00023_A688tbCountryHora[0];
            n688tbCountryHora = T00023_n688tbCountryHora[0];
            A689TbCountryMensaje = T00023_A689TbCountryMensaje[0];
            n689TbCountryMensaje = T00023_n689TbCountryMensaje[0];
            A786TbCountryCupon = T00023_A786TbCountryCupon[0];
            n786TbCountryCupon = T00023_n786TbCountryCupon[0];
            A892TbCountryGarantia = T00023_A892TbCountryGarantia[0];
            n892TbCountryGarantia = T00023_n892TbCountryGarantia[0];
            A891TbCountryConstancia = T00023_A891TbCountryConstancia[0];
            n891TbCountryConstancia = T00023_n891TbCountryConstancia[0];
            // The Z copies snapshot the loaded row; they are sent in hidden fields and compared on
            // the next post to detect a change made by someone else.
            Z5tbCountry = A5tbCountry;
            Z55tbCountryName = A55tbCountryName;
            Z413tbCountryIdioma = A413tbCountryIdioma;
            Z414tbCountryEstado = A414tbCountryEstado;
            Z415tbCountryLegal = A415tbCountryLegal;
            Z416tbCountryNotificacion = A416tbCountryNotificacion;
            Z661tbCountryCedula = A661tbCountryCedula;
            Z688tbCountryHora = A688tbCountryHora;
            Z689TbCountryMensaje = A689TbCountryMensaje;
            Z786TbCountryCupon = A786TbCountryCupon;
            Z892TbCountryGarantia = A892TbCountryGarantia;
            Z891TbCountryConstancia = A891TbCountryConstancia;
         }
         else
         {
            RcdFound4 = 0;
            // With no row, every non-key field and its Z copy is cleared, so nothing from an
            // earlier lookup stays on the form.
            InitializeNonKey024( ) ;
         }
         // The cursor is closed on both branches, so a later execute(1) starts afresh.
         pr_default.close(1);
      }

      /// <summary>
      /// Tests only whether a row with the current key exists; cursor 3 loads no field into the
      /// form.
      /// </summary>
      protected void GetKey024( )
      {
         pr_default.execute(3, new Object[] {A5tbCountry});
         RcdFound4 = (short)((pr_default.getStatus(3) != 101) ? 1 : 0);
         pr_default.close(3);
      }

      protected void btn_enter( )
      {
         // nKeyPressed records that Enter triggered this pass.
         nKeyPressed = 1;
         // The existence test uses the key currently on the form, which may differ from the loaded
         // one when the user has edited it.
         GetKey024( ) ;
         // Insert does not use the existence test; a duplicate key is caught by the insert
         // cursor's status instead.
         if ( IsIns( ) )
         {
            Insert024( ) ;
         }
         else if ( RcdFound4 == 1 )
         {
            // A key that differs from the loaded one is refused: if "CL" was loaded and "AR" is
            // posted while an AR row exists, the key goes back to "CL" and the message asks to
            // read the row before updating.
            if ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 )
            {
               A5tbCountry = Z5tbCountry;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
               AnyError = 1;
            }
            else if ( IsDlt( ) )
            {
               Delete024( ) ;
            }
            else
            {
               Update024( ) ;
            }
         }
         else
         {
            // No row under the posted key: for example, with "CL" loaded and "AR" posted while no
            // AR row exists, the row is reported as deleted and nothing is written.
            GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
            AnyError = 1;
         }
         // AfterTrn runs on every path, so the success message and any form reset happen in one
         // place.
         AfterTrn( ) ;
      }

      /// <summary>
      /// The row must still hold the values it was loaded with.
      /// </summary>
      protected void CheckOptimisticConcurrency024( )
      {
         // Insert has no earlier row to compare against, so the check only applies to update and
         // delete.
         if ( ! IsIns( ) )
         {
            // Cursor 0 re-reads the row into the T00022 arrays just before the write.
            pr_default.execute(0, new Object[] {A5tbCountry});
            // The row counts as changed when it is gone or when any of the 11 non-key values
            // differs from its Z copy; the null flags are not compared.
            if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z55tbCountryName, T00022_A55tbCountryName[0]) != 0 ) || ( StringUtil.StrCmp(Z413tbCountryIdioma, T00022_A413tbCountryIdioma[0]) != 0 ) || ( Z414tbCountryEstado != T00022_A414tbCountryEstado[0] ) || ( StringUtil.StrCmp(Z415tbCountryLegal, T00022_A415tbCountryLegal[0]) != 0 ) || ( StringUtil.StrCmp(Z416tbCountryNotificacion, T00022_A416tbCountryNotificacion[0]) != 0 ) || ( StringUtil.StrCmp(Z661tbCountryCedula, T00022_A661tbCountryCedula[0]) != 0 ) || ( StringUtil.StrCmp(Z688tbCountryHora, T00022_A688tbCountryHora[0]) != 0 ) || ( StringUtil.StrCmp(Z689TbCountryMensaje, T00022_A689TbCountryMensaje[0]) != 0 ) || ( StringUtil.StrCmp(Z786TbCountryCupon, T00022_A786TbCountryCupon[0]) != 0 ) || ( StringUtil.StrCmp(Z892TbCountryGarantia, T00022_A892TbCountryGarantia[0]) != 0 ) || ( StringUtil.StrCmp(Z891TbCountryConstancia, T00022_A891TbCountryConstancia[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"ERPCountry"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            pr_default.close(0);
         }
      }

      protected void Insert024( )
      {
         // In insert mode the concurrency check returns without doing anything, so AnyError
         // decides on its own whether the insert runs.
         CheckOptimisticConcurrency024( ) ;
         if ( AnyError == 0 )
         {
            // The key comes first, then each non-key field as a null flag followed by its value,
            // in the order the insert cursor expects.
            pr_default.execute(6, new Object[] {A5tbCountry, n55tbCountryName, A55tbCountryName, n413tbCountryIdioma, A413tbCountryIdioma, n414tbCountryEstado, A414tbCountryEstado, n415tbCountryLegal, A415tbCountryLegal, n416tbCountryNotificacion, A416tbCountryNotificacion, n661tbCountryCedula, A661tbCountryCedula, n688tbCountryHora, A688tbCountryHora, n689TbCountryMensaje, A689TbCountryMensaje, n786TbCountryCupon, A786TbCountryCupon, n892TbCountryGarantia, A892TbCountryGarantia, n891TbCountryConstancia, A891TbCountryConstancia});
            pr_default.close(6);
            // The smart cache is told ERPCountry changed even when the status below reports a
            // duplicate key.
            pr_default.SmartCacheProvider.SetUpdated("ERPCountry");
            // Status 1 from the insert cursor is taken as a duplicate key, which turns into an
            // error instead of a success message.
            if ( (pr_default.getStatus(6) == 1) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            if ( AnyError == 0 )
            {
               endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
               endTrnMsgCod = "SuccessfullyAdded";
               // trnEnded tells AfterTrn to show the success message and, for insert, to reset the
               // form.
               trnEnded = 1;
            }
         }
      }

      protected void Update024( )
      {
         CheckOptimisticConcurrency024( ) ;
         if ( AnyError == 0 )
         {
            // The key is passed last, after the flag and value pairs of the fields being updated.
            pr_default.execute(7, new Object[] {n55tbCountryName, A55tbCountryName, n413tbCountryIdioma, A413tbCountryIdioma, n414tbCountryEstado, A414tbCountryEstado, n415tbCountryLegal, A415tbCountryLegal, n416tbCountryNotificacion, A416tbCountryNotificacion, n661tbCountryCedula, A661tbCountryCedula, n688tbCountryHora, A688tbCountryHora, n689TbCountryMensaje, A689TbCountryMensaje, n786TbCountryCupon, A786TbCountryCupon, n892TbCountryGarantia, A892TbCountryGarantia, n891TbCountryConstancia, A891TbCountryConstancia, A5tbCountry});
            pr_default.close(7);
            pr_default.SmartCacheProvider.SetUpdated("ERPCountry");
            // No status is read after the update, so the success message follows whenever the
            // concurrency check passed.
            endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
            endTrnMsgCod = "SuccessfullyUpdated";
            trnEnded = 1;
         }
      }

      protected void Delete024( )
      {
         // The row must be unchanged before the reference checks run, and both must pass before
         // cursor 8 deletes it.
         CheckOptimisticConcurrency024( ) ;
         if ( AnyError == 0 )
         {
            OnDeleteControls024( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.execute(8, new Object[] {A5tbCountry});
            pr_default.close(8);
            pr_default.SmartCacheProvider.SetUpdated("ERPCountry");
            endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
            endTrnMsgCod = "SuccessfullyDeleted";
            trnEnded = 1;
         }
      }

      /// <summary>
      /// A country that any row names stays: each store's rows are looked up by the country.
      /// </summary>
      protected void OnDeleteControls024( )
      {
         // Every probe runs even after one has failed, so the user sees one message for each kind
         // of row that still names this country.
         if ( AnyError == 0 )
         {
            // A status other than 101 means at least one row names the country; each cursor is
            // closed before the next one runs.
            pr_default.execute(9, new Object[] {A5tbCountry});
            if ( (pr_default.getStatus(9) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Acta Entrega"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(9);
            pr_default.execute(10, new Object[] {A5tbCountry});
            if ( (pr_default.getStatus(10) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Correo Valre Ro"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(10);
            pr_default.execute(11, new Object[] {A5tbCountry});
            if ( (pr_default.getStatus(11) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Datos_R14"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(11);
            pr_default.execute(12, new Object[] {A5tbCountry});
            if ( (pr_default.getStatus(12) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Valre Ro"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(12);
            pr_default.execute(13, new Object[] {A5tbCountry});
            if ( (pr_default.getStatus(13) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Stats"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(13);
            pr_default.execute(14, new Object[] {A5tbCountry});
            if ( (pr_default.getStatus(14) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Auditoria"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(14);
            pr_default.execute(15, new Object[] {A5tbCountry});
            if ( (pr_default.getStatus(15) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Carga Car Advisor Detalle"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(15);
            pr_default.execute(16, new Object[] {A5tbCountry});
            if ( (pr_default.getStatus(16) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"App Version"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(16);
            pr_default.execute(17, new Object[] {A5tbCountry});
            if ( (pr_default.getStatus(17) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Accesorios Cupon"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(17);
            pr_default.execute(18, new Object[] {A5tbCountry});
            if ( (pr_default.getStatus(18) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Cupones"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(18);
            pr_default.execute(19, new Object[] {A5tbCountry});
            if ( (pr_default.getStatus(19) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Marcas Car Advisor"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(19);
            pr_default.execute(20, new Object[] {A5tbCountry});
            if ( (pr_default.getStatus(20) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Marcas Correos"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(20);
            pr_default.execute(21, new Object[] {A5tbCountry});
            if ( (pr_default.getStatus(21) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Tipo Venta"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(21);
            pr_default.execute(22, new Object[] {A5tbCountry});
            if ( (pr_default.getStatus(22) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Images KPI"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(22);
            pr_default.execute(23, new Object[] {A5tbCountry});
            if ( (pr_default.getStatus(23) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Marca Accesorios"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(23);
            pr_default.execute(24, new Object[] {A5tbCountry});
            if ( (pr_default.getStatus(24) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Region"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(24);
            pr_default.execute(25, new Object[] {A5tbCountry});
            if ( (pr_default.getStatus(25) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Comuna"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(25);
            pr_default.execute(26, new Object[] {A5tbCountry});
            if ( (pr_default.getStatus(26) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Usuarios"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(26);
            pr_default.execute(27, new Object[] {A5tbCountry});
            if ( (pr_default.getStatus(27) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Tipo Acceso"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(27);
            pr_default.execute(28, new Object[] {A5tbCountry});
            if ( (pr_default.getStatus(28) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Folios Documentos"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(28);
            pr_default.execute(29, new Object[] {A5tbCountry});
            if ( (pr_default.getStatus(29) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Empresa"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(29);
            pr_default.execute(30, new Object[] {A5tbCountry});
            if ( (pr_default.getStatus(30) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Parametros"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(30);
            pr_default.execute(31, new Object[] {A5tbCountry});
            if ( (pr_default.getStatus(31) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Correos"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(31);
            pr_default.execute(32, new Object[] {A5tbCountry});
            if ( (pr_default.getStatus(32) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Agente"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(32);
            // Two probes run against the SytaVia store, with the same test on status 101.
            pr_sytavia.execute(0, new Object[] {A5tbCountry});
            if ( (pr_sytavia.getStatus(0) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Autos"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_sytavia.close(0);
            pr_sytavia.execute(1, new Object[] {A5tbCountry});
            if ( (pr_sytavia.getStatus(1) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Schedule"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_sytavia.close(1);
            // The last probe runs against the Finanzas store; in all, 24 default, 2 SytaVia and 1
            // Finanzas probes must find nothing for a delete to proceed.
            pr_finanzas.execute(0, new Object[] {A5tbCountry});
            if ( (pr_finanzas.getStatus(0) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"DTE"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_finanzas.close(0);
         }
      }

      protected void AfterTrn( )
      {
         // Nothing happens unless a write finished in this request; after an error only the
         // message text is cleared.
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            // After a successful insert the form is cleared for the next row: the key becomes
            // "CL", and standaloneModal then puts back a key passed as a parameter and re-applies
            // the field lock.
            if ( IsIns( ) )
            {
               InitAll024( ) ;
               standaloneModal( ) ;
            }
         }
         // The message text is cleared on every path, so a message is never shown twice.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Clears each non-key field, its Z copy and its null flag; a false flag means the field is
      /// empty, not null.
      /// </summary>
      protected void InitializeNonKey024( )
      {
         A55tbCountryName = "";
         n55tbCountryName = false;
         Z55tbCountryName = "";
         A413tbCountryIdioma = "";
         n413tbCountryIdioma = false;
         Z413tbCountryIdioma = "";
         A414tbCountryEstado = 0;
         n414tbCountryEstado = false;
         Z414tbCountryEstado = 0;
         A415tbCountryLegal = "";
         n415tbCountryLegal = false;
         Z415tbCountryLegal = "";
         A416tbCountryNotificacion = "";
         n416tbCountryNotificacion = false;
         Z416tbCountryNotificacion = "";
         A661tbCountryCedula = "";
         n661tbCountryCedula = false;
         Z661tbCountryCedula = "";
         A688tbCountryHora = "";
         n688tbCountryHora = false;
         Z688tbCountryHora = "";
         A689TbCountryMensaje = "";
         n689TbCountryMensaje = false;
         Z689TbCountryMensaje = "";
         A786TbCountryCupon = "";
         n786TbCountryCupon = false;
         Z786TbCountryCupon = "";
         A892TbCountryGarantia = "";
         n892TbCountryGarantia = false;
         Z892TbCountryGarantia = "";
         A891TbCountryConstancia = "";
         n891TbCountryConstancia = false;
         Z891TbCountryConstancia = "";
         // The status ends with the value in i414tbCountryEstado, replacing the 0 set above, while
         // its Z copy stays 0.
         A414tbCountryEstado = i414tbCountryEstado;
      }

      protected void InitAll024( )
      {
         // A new row starts with the key "CL" before the other fields are cleared.
         A5tbCountry = "CL";
         n5tbCountry = false;
         InitializeNonKey024( ) ;
      }

      /// <summary>
      /// The four mode tests compare Gx_mode with fixed codes, so any other value makes all four
      /// false: with an empty mode a GET still looks the row up, and a found row posted with ENTER
      /// is updated, because it is neither insert nor delete.
      /// </summary>
      public bool IsIns( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      public bool IsDlt( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      public bool IsUpd( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      public bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

      /// <summary>
      /// Display and delete show the country read only; the Confirm button is hidden in display.
      /// </summary>
      protected void disable_std_buttons( )
      {
         // The Delete button is hidden in every mode; a delete is carried out with the Confirm
         // button in delete mode.
         bttBtn_delete_Visible = 0;
         if ( IsDsp( ) || IsDlt( ) )
         {
            // In display mode Confirm is hidden too, leaving only Cancel; in delete mode it stays
            // visible.
            if ( IsDsp( ) )
            {
               bttBtn_enter_Visible = 0;
            }
            // Display and delete lock the key and all 11 other fields.
            edttbCountry_Enabled = 0;
         edttbCountryName_Enabled = 0;
         edttbCountryIdioma_Enabled = 0;
         edttbCountryEstado_Enabled = 0;
         edttbCountryLegal_Enabled = 0;
         edttbCountryNotificacion_Enabled = 0;
         edttbCountryCedula_Enabled = 0;
         edttbCountryHora_Enabled = 0;
         edtTbCountryMensaje_Enabled = 0;
         edtTbCountryCupon_Enabled = 0;
         edtTbCountryGarantia_Enabled = 0;
         edtTbCountryConstancia_Enabled = 0;
         }
      }

      protected void Draw( )
      {
         // No drawing happens when a redirect is pending.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Button and field states are worked out again from the mode as it stands after
            // Process.
            disable_std_buttons( ) ;
            DrawControls( ) ;
         }
      }

      protected void DrawControls( )
      {
         // The message list is drawn above the fields, so errors and the success text appear
         // first.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
         // The group caption goes through ValueEncode before it is written into the legend.
         context.WriteHtmlText( "<fieldset id=\""+grpGroupdata_Internalname+"\" class=\"Group\"><legend class=\"GroupTitle\">"+GXUtil.ValueEncode( grpGroupdata_Caption)+"</legend>") ;
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         // Each row is drawn with its current value, a length and its enabled flag; the key field
         // takes at most 3 characters.
         DrawEdit( "País", edttbCountry_Internalname, StringUtil.RTrim( A5tbCountry), 3, edttbCountry_Enabled) ;
         DrawEdit( "Nombre", edttbCountryName_Internalname, StringUtil.RTrim( A55tbCountryName), 40, edttbCountryName_Enabled) ;
         DrawEdit( "Idioma", edttbCountryIdioma_Internalname, StringUtil.RTrim( A413tbCountryIdioma), 10, edttbCountryIdioma_Enabled) ;
         // The status is written as one digit with no decimals, matching the length of 1 given for
         // its field.
         DrawEdit( "Estado", edttbCountryEstado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A414tbCountryEstado), 1, 0, ",", "")), 1, edttbCountryEstado_Enabled) ;
         DrawEdit( "Legal", edttbCountryLegal_Internalname, StringUtil.RTrim( A415tbCountryLegal), 80, edttbCountryLegal_Enabled) ;
         DrawEdit( "Notificación", edttbCountryNotificacion_Internalname, StringUtil.RTrim( A416tbCountryNotificacion), 80, edttbCountryNotificacion_Enabled) ;
         DrawEdit( "Cédula", edttbCountryCedula_Internalname, StringUtil.RTrim( A661tbCountryCedula), 80, edttbCountryCedula_Enabled) ;
         DrawEdit( "Hora", edttbCountryHora_Internalname, StringUtil.RTrim( A688tbCountryHora), 10, edttbCountryHora_Enabled) ;
         DrawEdit( "Mensaje", edtTbCountryMensaje_Internalname, StringUtil.RTrim( A689TbCountryMensaje), 80, edtTbCountryMensaje_Enabled) ;
         DrawEdit( "Cupón", edtTbCountryCupon_Internalname, StringUtil.RTrim( A786TbCountryCupon), 80, edtTbCountryCupon_Enabled) ;
         DrawEdit( "Garantía", edtTbCountryGarantia_Internalname, StringUtil.RTrim( A892TbCountryGarantia), 80, edtTbCountryGarantia_Enabled) ;
         DrawEdit( "Constancia", edtTbCountryConstancia_Internalname, StringUtil.RTrim( A891TbCountryConstancia), 80, edtTbCountryConstancia_Enabled) ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         ClassString = "BtnEnter";
         StyleString = "";
         // The Confirm button posts "EENTER.", which Process decodes to ENTER and passes to
         // btn_enter.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_ERPCountry.htm");
         ClassString = "BtnCancel";
         // The Cancel button posts "ECANCEL.", which Process marks as handled without running
         // anything.
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_ERPCountry.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Writes one table row: a label named "TEXTBLOCK" plus the control name, such as
      /// "TEXTBLOCKTBCOUNTRY", and a single-line text box under the control name. nLength is given
      /// both as the box size and as its length limit.
      /// </summary>
      protected void DrawEdit( string sCaption ,
                               string sCtrlName ,
                               string sValue ,
                               int nLength ,
                               int nEnabled )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK"+sCtrlName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPCountry.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, sCtrlName, sValue, sValue, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, nEnabled, 0, "text", "", nLength, "chr", 1, "row", nLength, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ERPCountry.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         MasterPageObj.master_styles();
         CloseStyles();
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // The body attributes declare that the form has an Enter event that is not skipped.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body class=\"Form\""+FormProcess+">") ;
         // The form posts back to GetSelfLink, so the tbcountry and mode parameters stay in the
         // URL of every post.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         // The three event fields are written empty here; Process reads them on the next post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      protected void SendCloseFormHiddens( )
      {
         // The key is taken from the cookie again, so the hash is signed with the same key the
         // POST branch will verify with.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"ERPCountry");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         // Only the salt and the mode are signed; the Z fields written below are not covered by
         // the hash.
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GxWebStd.gx_hidden_field( context, "Z5tbCountry", StringUtil.RTrim( Z5tbCountry));
         GxWebStd.gx_hidden_field( context, "Z55tbCountryName", StringUtil.RTrim( Z55tbCountryName));
         GxWebStd.gx_hidden_field( context, "Z413tbCountryIdioma", StringUtil.RTrim( Z413tbCountryIdioma));
         // The status's Z copy is written with up to 4 digits and leading blanks trimmed.
         GxWebStd.gx_hidden_field( context, "Z414tbCountryEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z414tbCountryEstado), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z415tbCountryLegal", StringUtil.RTrim( Z415tbCountryLegal));
         GxWebStd.gx_hidden_field( context, "Z416tbCountryNotificacion", StringUtil.RTrim( Z416tbCountryNotificacion));
         GxWebStd.gx_hidden_field( context, "Z661tbCountryCedula", StringUtil.RTrim( Z661tbCountryCedula));
         GxWebStd.gx_hidden_field( context, "Z688tbCountryHora", StringUtil.RTrim( Z688tbCountryHora));
         GxWebStd.gx_hidden_field( context, "Z689TbCountryMensaje", StringUtil.RTrim( Z689TbCountryMensaje));
         GxWebStd.gx_hidden_field( context, "Z786TbCountryCupon", StringUtil.RTrim( Z786TbCountryCupon));
         GxWebStd.gx_hidden_field( context, "Z892TbCountryGarantia", StringUtil.RTrim( Z892TbCountryGarantia));
         GxWebStd.gx_hidden_field( context, "Z891TbCountryConstancia", StringUtil.RTrim( Z891TbCountryConstancia));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // The mode is posted back as it was signed; a post with a different mode fails the hash
         // check.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // Carries the key parameter to the next post, where standaloneModal uses it to lock the
         // key again.
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV7tbcountry));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The signed hidden fields and the focus control are written before the state and the
         // closing form tag.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override short ExecuteStartEvent( )
      {
         // The whole startup, event handling included, runs here; the return value is 1 for an
         // ajax call and 0 otherwise.
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // With no form class set the body class becomes "gx-ct-body form-horizontal Form-fx";
         // with class X it becomes "gx-ct-body X-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         // Runs the same event routing as the startup, so a posted ENTER reaches btn_enter from
         // this path as well.
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // The link carries the key parameter and the mode, each right-trimmed and URL-encoded;
         // for "CL" and "UPD" both values appear in the link to erpcountry.aspx.
         return formatLink("erpcountry.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV7tbcountry)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbcountry","Gx_mode"}) ;
      }

      public override string GetPgmname( )
      {
         return "ERPCountry" ;
      }

      public override string GetPgmdesc( )
      {
         return "Paises" ;
      }

      /// <summary>
      /// These control names are used both to draw the controls and, through cgiGet, to read them
      /// back, so one name serves both purposes.
      /// </summary>
      protected void init_default_properties( )
      {
         edttbCountry_Internalname = "TBCOUNTRY";
         edttbCountryName_Internalname = "TBCOUNTRYNAME";
         edttbCountryIdioma_Internalname = "TBCOUNTRYIDIOMA";
         edttbCountryEstado_Internalname = "TBCOUNTRYESTADO";
         edttbCountryLegal_Internalname = "TBCOUNTRYLEGAL";
         edttbCountryNotificacion_Internalname = "TBCOUNTRYNOTIFICACION";
         edttbCountryCedula_Internalname = "TBCOUNTRYCEDULA";
         edttbCountryHora_Internalname = "TBCOUNTRYHORA";
         edtTbCountryMensaje_Internalname = "TBCOUNTRYMENSAJE";
         edtTbCountryCupon_Internalname = "TBCOUNTRYCUPON";
         edtTbCountryGarantia_Internalname = "TBCOUNTRYGARANTIA";
         edtTbCountryConstancia_Internalname = "TBCOUNTRYCONSTANCIA";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable2_Internalname = "TABLE2";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Starts with every button visible and every field enabled; disable_std_buttons and
      /// standaloneModal then narrow this by mode.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MACOCSS", false);
         init_default_properties( ) ;
         Form.Caption = "Paises";
         grpGroupdata_Caption = "Paises";
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         edttbCountry_Enabled = 1;
         edttbCountryName_Enabled = 1;
         edttbCountryIdioma_Enabled = 1;
         edttbCountryEstado_Enabled = 1;
         edttbCountryLegal_Enabled = 1;
         edttbCountryNotificacion_Enabled = 1;
         edttbCountryCedula_Enabled = 1;
         edttbCountryHora_Enabled = 1;
         edtTbCountryMensaje_Enabled = 1;
         edtTbCountryCupon_Enabled = 1;
         edtTbCountryGarantia_Enabled = 1;
         edtTbCountryConstancia_Enabled = 1;
         // Sets the message list's display mode used by DrawControls.
         context.GX_msglist.DisplayMode = 1;
      }

      public override void cleanup( )
      {
         // Cursor 1 is closed whatever the outcome; connections are closed only when this object
         // owns the context.
         CloseCursors( ) ;
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      protected override void CloseCursors( )
      {
         // Only cursor 1 is closed here; every other cursor is closed right after use.
         pr_default.close(1);
      }

      private string sPrefix ;
      private string wcpOAV7tbcountry ;
      private string wcpOGx_mode ;
      /// <summary>
      /// The Z fields hold the row as loaded; they travel through hidden fields and are compared
      /// with the database before update and delete.
      /// </summary>
      private string Z5tbCountry ;
      private string Z55tbCountryName ;
      private string Z413tbCountryIdioma ;
      private string Z688tbCountryHora ;
      private string Z689TbCountryMensaje ;
      private string Z786TbCountryCupon ;
      private string Z892TbCountryGarantia ;
      private string Z891TbCountryConstancia ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private GXWebForm Form ;
      private string GX_FocusControl ;
      private string A413tbCountryIdioma ;
      private string sStyleString ;
      private string TempTags ;
      private string AV8titulo ;
      private string ClassString ;
      private string StyleString ;
      private string sImgUrl ;
      private string imgBtn_first_Jsonclick ;
      private string imgBtn_first_separator_Jsonclick ;
      private string imgBtn_previous_Jsonclick ;
      private string imgBtn_previous_separator_Jsonclick ;
      private string imgBtn_next_Jsonclick ;
      private string imgBtn_next_separator_Jsonclick ;
      private string imgBtn_last_Jsonclick ;
      private string imgBtn_last_separator_Jsonclick ;
      private string imgBtn_select_Jsonclick ;
      private string imgBtn_select_separator_Jsonclick ;
      private string imgBtn_enter2_Jsonclick ;
      private string imgBtn_enter2_separator_Jsonclick ;
      private string imgBtn_cancel2_Jsonclick ;
      private string imgBtn_cancel2_separator_Jsonclick ;
      private string imgBtn_delete2_Jsonclick ;
      private string imgBtn_delete2_separator_Jsonclick ;
      private string lblTextblocktbcountry_Jsonclick ;
      private string A5tbCountry ;
      private string lblTextblocktbcountryname_Jsonclick ;
      private string A55tbCountryName ;
      private string lblTextblocktbcountryidioma_Jsonclick ;
      private string lblTextblocktbcountryestado2_Jsonclick ;
      private string lblTextblocktbcountryestado_Jsonclick ;
      private string A688tbCountryHora ;
      private string lblTextblocktbcountrylegal_Jsonclick ;
      private string lblTextblocktbcountrylegal2_Jsonclick ;
      private string A415tbCountryLegal ;
      private string A661tbCountryCedula ;
      private string lblTextblocktbcountrynotificacion_Jsonclick ;
      private string lblTextblocktbcountrycupon_Jsonclick ;
      private string A416tbCountryNotificacion ;
      private string A786TbCountryCupon ;
      private string lblTextblocktbcountrygarantia_Jsonclick ;
      private string lblTextblocktbcountryconstancia_Jsonclick ;
      private string A892TbCountryGarantia ;
      private string A891TbCountryConstancia ;
      private string lblTextblocktbcountryhora_Jsonclick ;
      private string A689TbCountryMensaje ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Jsonclick ;
      private GXUserControl ucScamessage1 ;
      private string Scamessage1_Objectcall ;
      private string Scamessage1_Class ;
      private string Scamessage1_Width ;
      private string Scamessage1_Height ;
      private string Scamessage1_Messagetype ;
      private string Scamessage1_Animationtype ;
      private string Scamessage1_Startposition ;
      private string Scamessage1_Niftyanimationtype ;
      private string Scamessage1_Niftymessagetitletag ;
      private string Scamessage1_Niftymessagefontfamily ;
      private string Scamessage1_Nextmessageposition ;
      private string Scamessage1_Dialogmessagetitletag ;
      /// <summary>
      /// The properties hashed into the hsh field: the salt and the mode.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private string hsh ;
      private GXProperties forbiddenHiddens2 ;
      private string hsh2 ;
      private string sMode4 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private IGxSession AV9WebSession ;
      private string Z415tbCountryLegal ;
      private string Z416tbCountryNotificacion ;
      private string Z661tbCountryCedula ;
      private string[] T00024_A5tbCountry ;
      private bool[] T00024_n5tbCountry ;
      private string[] T00024_A55tbCountryName ;
      private bool[] T00024_n55tbCountryName ;
      private string[] T00024_A413tbCountryIdioma ;
      private bool[] T00024_n413tbCountryIdioma ;
      private short[] T00024_A414tbCountryEstado ;
      private bool[] T00024_n414tbCountryEstado ;
      private string[] T00024_A415tbCountryLegal ;
      private bool[] T00024_n415tbCountryLegal ;
      private string[] T00024_A416tbCountryNotificacion ;
      private bool[] T00024_n416tbCountryNotificacion ;
      private string[] T00024_A661tbCountryCedula ;
      private bool[] T00024_n661tbCountryCedula ;
      private string[] T00024_A688tbCountryHora ;
      private bool[] T00024_n688tbCountryHora ;
      private string[] T00024_A689TbCountryMensaje ;
      private bool[] T00024_n689TbCountryMensaje ;
      private string[] T00024_A786TbCountryCupon ;
      private bool[] T00024_n786TbCountryCupon ;
      private string[] T00024_A892TbCountryGarantia ;
      private bool[] T00024_n892TbCountryGarantia ;
      private string[] T00024_A891TbCountryConstancia ;
      private bool[] T00024_n891TbCountryConstancia ;
      private string[] T00025_A5tbCountry ;
      private bool[] T00025_n5tbCountry ;
      /// <summary>
      /// The T00023 arrays receive the row read by cursor 1 in getByPrimaryKey; element 0 holds the
      /// row.
      /// </summary>
      private string[] T00023_A5tbCountry ;
      private bool[] T00023_n5tbCountry ;
      private string[] T00023_A55tbCountryName ;
      private bool[] T00023_n55tbCountryName ;
      private string[] T00023_A413tbCountryIdioma ;
      private bool[] T00023_n413tbCountryIdioma ;
      private short[] T00023_A414tbCountryEstado ;
      private bool[] T00023_n414tbCountryEstado ;
      private string[] T00023_A415tbCountryLegal ;
      private bool[] T00023_n415tbCountryLegal ;
      private string[] T00023_A416tbCountryNotificacion ;
      private bool[] T00023_n416tbCountryNotificacion ;
      private string[] T00023_A661tbCountryCedula ;
      private bool[] T00023_n661tbCountryCedula ;
      private string[] T00023_A688tbCountryHora ;
      private bool[] T00023_n688tbCountryHora ;
      private string[] T00023_A689TbCountryMensaje ;
      private bool[] T00023_n689TbCountryMensaje ;
      private string[] T00023_A786TbCountryCupon ;
      private bool[] T00023_n786TbCountryCupon ;
      private string[] T00023_A892TbCountryGarantia ;
      private bool[] T00023_n892TbCountryGarantia ;
      private string[] T00023_A891TbCountryConstancia ;
      private bool[] T00023_n891TbCountryConstancia ;
      private string[] T00026_A5tbCountry ;
      private bool[] T00026_n5tbCountry ;
      private string[] T00027_A5tbCountry ;
      private bool[] T00027_n5tbCountry ;
      /// <summary>
      /// The T00022 arrays receive the re-read by cursor 0 that CheckOptimisticConcurrency024
      /// compares with the Z values.
      /// </summary>
      private string[] T00022_A5tbCountry ;
      private bool[] T00022_n5tbCountry ;
      private string[] T00022_A55tbCountryName ;
      private bool[] T00022_n55tbCountryName ;
      private string[] T00022_A413tbCountryIdioma ;
      private bool[] T00022_n413tbCountryIdioma ;
      private short[] T00022_A414tbCountryEstado ;
      private bool[] T00022_n414tbCountryEstado ;
      private string[] T00022_A415tbCountryLegal ;
      private bool[] T00022_n415tbCountryLegal ;
      private string[] T00022_A416tbCountryNotificacion ;
      private bool[] T00022_n416tbCountryNotificacion ;
      private string[] T00022_A661tbCountryCedula ;
      private bool[] T00022_n661tbCountryCedula ;
      private string[] T00022_A688tbCountryHora ;
      private bool[] T00022_n688tbCountryHora ;
      private string[] T00022_A689TbCountryMensaje ;
      private bool[] T00022_n689TbCountryMensaje ;
      private string[] T00022_A786TbCountryCupon ;
      private bool[] T00022_n786TbCountryCupon ;
      private string[] T00022_A892TbCountryGarantia ;
      private bool[] T00022_n892TbCountryGarantia ;
      private string[] T00022_A891TbCountryConstancia ;
      private bool[] T00022_n891TbCountryConstancia ;
      private string[] T000211_A18Acta_TGT_FGNR ;
      private string[] T000212_A5tbCountry ;
      private bool[] T000212_n5tbCountry ;
      private string[] T000212_A967CorreoVIN ;
      private string[] T000213_A5tbCountry ;
      private bool[] T000213_n5tbCountry ;
      private string[] T000213_A933R14_Fab ;
      private string[] T000213_A934R14_NroCom ;
      private string[] T000213_A935R14_Chassis ;
      private string[] T000214_A5tbCountry ;
      private bool[] T000214_n5tbCountry ;
      private string[] T000214_A918ValreRo_VIN ;
      private string[] T000215_A5tbCountry ;
      private bool[] T000215_n5tbCountry ;
      private string[] T000215_A916StatsCode ;
      private string[] T000216_A5tbCountry ;
      private bool[] T000216_n5tbCountry ;
      private long[] T000216_A511AudId ;
      private string[] T000217_A5tbCountry ;
      private bool[] T000217_n5tbCountry ;
      private long[] T000217_A839CarFolio ;
      private string[] T000217_A801CarDet_vin ;
      private string[] T000218_A5tbCountry ;
      private bool[] T000218_n5tbCountry ;
      private int[] T000218_A698AppVerCodigo ;
      private string[] T000218_A699AppVerSO ;
      private string[] T000219_A5tbCountry ;
      private bool[] T000219_n5tbCountry ;
      private string[] T000219_A777AccCupCodigo ;
      private string[] T000220_A5tbCountry ;
      private bool[] T000220_n5tbCountry ;
      private string[] T000220_A768Cupones_ID ;
      private string[] T000221_A743MarcasCarAdvisor_id ;
      private string[] T000221_A5tbCountry ;
      private bool[] T000221_n5tbCountry ;
      private string[] T000222_A5tbCountry ;
      private bool[] T000222_n5tbCountry ;
      private string[] T000222_A1FZGKOMM ;
      private string[] T000223_A5tbCountry ;
      private bool[] T000223_n5tbCountry ;
      private string[] T000223_A21MarcaCodigo ;
      private string[] T000223_A571MarcaCCorreo ;
      private string[] T000224_A5tbCountry ;
      private bool[] T000224_n5tbCountry ;
      private string[] T000224_A668TVCodigo ;
      private string[] T000225_A5tbCountry ;
      private bool[] T000225_n5tbCountry ;
      private short[] T000225_A663ImagesKPI_linea ;
      private string[] T000226_A5tbCountry ;
      private bool[] T000226_n5tbCountry ;
      private short[] T000226_A20AccCodigo ;
      private string[] T000227_A5tbCountry ;
      private bool[] T000227_n5tbCountry ;
      private string[] T000227_A23RegionId ;
      private string[] T000228_A5tbCountry ;
      private bool[] T000228_n5tbCountry ;
      private string[] T000228_A25ComunaId ;
      private string[] T000229_A5tbCountry ;
      private bool[] T000229_n5tbCountry ;
      private string[] T000229_A36UsrCod ;
      private string[] T000230_A5tbCountry ;
      private bool[] T000230_n5tbCountry ;
      private string[] T000230_A34TipoAccCod ;
      private string[] T000231_A5tbCountry ;
      private bool[] T000231_n5tbCountry ;
      private string[] T000231_A32FolioTipo ;
      private long[] T000231_A33FolioInicial ;
      private string[] T000232_A5tbCountry ;
      private bool[] T000232_n5tbCountry ;
      private short[] T000232_A31EmpCod ;
      private string[] T000233_A5tbCountry ;
      private bool[] T000233_n5tbCountry ;
      private short[] T000233_A29ParCodigo ;
      private string[] T000234_A5tbCountry ;
      private bool[] T000234_n5tbCountry ;
      private short[] T000234_A28CorreosCodigo ;
      private string[] T000235_A5tbCountry ;
      private bool[] T000235_n5tbCountry ;
      private int[] T000235_A26CODIGOAGENTE ;
      private string[] T000236_A5tbCountry ;
      private bool[] T000236_n5tbCountry ;
      private string[] T000236_A13Sch_Vin ;
      private string[] T000237_A5tbCountry ;
      private bool[] T000237_n5tbCountry ;
      private short[] T000237_A6TipoDTE ;
      private long[] T000237_A7Folio ;
      private string[] T000238_A5tbCountry ;
      private bool[] T000238_n5tbCountry ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private short Z414tbCountryEstado ;
      private bool n414tbCountryEstado ;
      private short A414tbCountryEstado ;
      /// <summary>
      /// Initial status copied into A414tbCountryEstado whenever the non-key fields are cleared.
      /// </summary>
      private short i414tbCountryEstado ;
      private bool n5tbCountry ;
      private string O55tbCountryName ;
      private string i55tbCountryName ;
      private bool n55tbCountryName ;
      private int edttbCountryName_Enabled ;
      private string edttbCountryName_Internalname ;
      private string O413tbCountryIdioma ;
      private string i413tbCountryIdioma ;
      private bool n413tbCountryIdioma ;
      private int edttbCountryIdioma_Enabled ;
      private string edttbCountryIdioma_Internalname ;
      private short O414tbCountryEstado ;
      private int edttbCountryEstado_Enabled ;
      private string edttbCountryEstado_Internalname ;
      private string O415tbCountryLegal ;
      private string i415tbCountryLegal ;
      private bool n415tbCountryLegal ;
      private int edttbCountryLegal_Enabled ;
      private string edttbCountryLegal_Internalname ;
      private string O416tbCountryNotificacion ;
      private string i416tbCountryNotificacion ;
      private bool n416tbCountryNotificacion ;
      private int edttbCountryNotificacion_Enabled ;
      private string edttbCountryNotificacion_Internalname ;
      private string O661tbCountryCedula ;
      private string i661tbCountryCedula ;
      private bool n661tbCountryCedula ;
      private int edttbCountryCedula_Enabled ;
      private string edttbCountryCedula_Internalname ;
      private string O688tbCountryHora ;
      private string i688tbCountryHora ;
      private bool n688tbCountryHora ;
      private int edttbCountryHora_Enabled ;
      private string edttbCountryHora_Internalname ;
      private string O689TbCountryMensaje ;
      private string i689TbCountryMensaje ;
      private bool n689TbCountryMensaje ;
      private int edtTbCountryMensaje_Enabled ;
      private string edtTbCountryMensaje_Internalname ;
      private string O786TbCountryCupon ;
      private string i786TbCountryCupon ;
      private bool n786TbCountryCupon ;
      private int edtTbCountryCupon_Enabled ;
      private string edtTbCountryCupon_Internalname ;
      private string O892TbCountryGarantia ;
      private string i892TbCountryGarantia ;
      private bool n892TbCountryGarantia ;
      private int edtTbCountryGarantia_Enabled ;
      private string edtTbCountryGarantia_Internalname ;
      private string O891TbCountryConstancia ;
      private string i891TbCountryConstancia ;
      private bool n891TbCountryConstancia ;
      private int edtTbCountryConstancia_Enabled ;
      private string edtTbCountryConstancia_Internalname ;
      private int edttbCountry_Enabled ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int trnEnded ;
      private int GxWebError ;
      private int gxcookieaux ;
      private string edttbCountry_Internalname ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_delete_Internalname ;
      private string grpGroupdata_Internalname ;
      private string grpGroupdata_Caption ;
      private string tblTablemain_Internalname ;
      private string tblTable2_Internalname ;
      /// <summary>
      /// The key parameter: when non-empty it fixes the row and locks the key field.
      /// </summary>
      private string AV7tbcountry ;
      /// <summary>
      /// The mode code INS, UPD, DLT or DSP; it chooses the write action, the lookups and the
      /// control states.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Any non-zero value blocks the insert, update and delete writes and marks the confirmation
      /// step as failed.
      /// </summary>
      private short AnyError ;
      private short IsModified ;
      /// <summary>
      /// Set to 1 by CONFIRM_020 when no error was recorded; it is written back as a hidden field.
      /// </summary>
      private short IsConfirmed ;
      private short nKeyPressed ;
      private short Gx_BScreen ;
      /// <summary>
      /// 1 when the last lookup found a row, 0 otherwise; btn_enter uses it to choose between
      /// update or delete and the row-deleted error.
      /// </summary>
      private short RcdFound4 ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Set only by execute; it stops INITTRN from taking the key and mode from the URL.
      /// </summary>
      private bool entryPointCalled ;
      private bool wbErr ;
      private bool returnInSub ;
      /// <summary>
      /// Query providers for the three stores; pr_default serves every cursor of this transaction,
      /// and the other two serve only the reference probes in OnDeleteControls024.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_sytavia ;
      private IDataStoreProvider pr_finanzas ;
      private IGxDataStore dsDefault ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsFinanzas ;
   }
}
