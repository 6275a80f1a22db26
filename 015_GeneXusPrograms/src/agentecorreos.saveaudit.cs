/*
 * Deletes a mail-settings row for an agent, writes a change record for each watched flag field
 * whose value moved, and renders the page's HTML shell and hidden fields. delete runs the hook
 * chain, loads the agent's name through OnDeleteControls1G86, runs cursor 10 on the full key, and
 * then calls EndLevel1G86 with the mode forced to "DLT". EndLevel1G86 compares six flag fields
 * with their O-prefixed copies and calls pauditoria once for each field that differs. The three
 * ScanXxx1G86 methods open, step and close cursor 12 over one country. The render methods write
 * the form's head, body tag, action link and closing hidden fields, and the Z- and O-prefixed
 * values posted back there give the next request its old values to compare against.
 */
using System;
using System.Diagnostics;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Messaging;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Search;
using System.Web.SessionState;
using System.Security.Principal;
namespace GeneXus.Programs {
   public partial class agentecorreos : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each stage runs only while AnyError is still 0, so an error raised by a hook or a cursor
      /// skips every later stage. EndLevel1G86 is still called at the end whether or not an error
      /// occurred.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate1G86( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1G86( ) ;
         }
         if ( AnyError == 0 )
         {
            // This loads the agent name before the row is removed, and it runs after the
            // concurrency check has passed.
            OnDeleteControls1G86( ) ;
            AfterConfirm1G86( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1G86( ) ;
               if ( AnyError == 0 )
               {
                  // This runs cursor 10 with the whole key (country, agent code and mail id) and
                  // closes the cursor at once. The SmartCache call then marks AGENTECorreos as
                  // updated so that cached reads of that table are refreshed.
                  pr_default.execute(10, new Object[] {A5tbCountry, A26CODIGOAGENTE, A847AgenteCorreoId});
                  pr_default.close(10);
                  pr_default.SmartCacheProvider.SetUpdated("AGENTECorreos") ;
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // nUserReturn is set to 1 only in update or delete mode and only when no
                        // error occurred.
                        if ( IsUpd() || IsDlt() )
                        {
                           if ( AnyError == 0 )
                           {
                              context.nUserReturn = 1;
                           }
                        }
                     }
                  }
                  else
                  {
                     // This branch reports the generic "GXM_unexp" message and sets AnyError, and
                     // that sets nUserReturn back to 0 in EndLevel1G86.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
         }
         // The current mode is saved and Gx_mode is set to "DLT" for the EndLevel1G86 call, so
         // each pauditoria call made there receives "DLT" as its mode. The saved mode is restored
         // afterwards, and each change is pushed to the client through AssignAttri.
         sMode86 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1G86( ) ;
         Gx_mode = sMode86;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Even when called from delete, this runs standaloneModal first. Cursor 11 is read with
      /// country and agent code, and its first result row fills A57RZAGENTE and its null flag
      /// n57RZAGENTE.
      /// </summary>
      protected void OnDeleteControls1G86( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T001G13 */
            pr_default.execute(11, new Object[] {A5tbCountry, A26CODIGOAGENTE});
            A57RZAGENTE = T001G13_A57RZAGENTE[0];
            n57RZAGENTE = T001G13_n57RZAGENTE[0];
            AssignAttri("", false, "A57RZAGENTE", A57RZAGENTE);
            pr_default.close(11);
         }
      }

      /// <summary>
      /// Cursor 0 is closed unless the mode is insert. The compare-and-record steps run only when
      /// AnyError is 0. IsModified is reset to 0 on every path.
      /// </summary>
      protected void EndLevel1G86( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1G86( ) ;
         }
         if ( AnyError == 0 )
         {
            if ( AnyError == 0 )
            {
               ConfirmValues1G0( ) ;
            }
            // Gx_msg holds the record key passed to every pauditoria call below, written as the
            // agent code, a dash and the mail id. For example, agent 1234 with id 2 gives
            // "1234-2". The id is formatted at width 1 and the agent code at width 6.
            Gx_msg = StringUtil.Trim( StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(A847AgenteCorreoId), 1, 0)) ;
            AssignAttri("", false, "Gx_msg", Gx_msg);
            // This is a change check for one flag, and the same block repeats below for Gtia2,
            // Gtia3, PDF, Cedula and Foto. Fields Gtia4 to Gtia7 are not compared here. When the
            // current value differs from the O-prefixed value, pauditoria receives the country,
            // "Concesionario", the table name, the field name, the old value, the new value, the
            // mode, a label, the trimmed user code, the key in Gx_msg and the table name again.
            if ( StringUtil.StrCmp(A858AgenteCorreoGtia, O858AgenteCorreoGtia) != 0 )
            {
               GXt_char1 = "Concesionario";
               GXt_char2 = "AGENTECorreos";
               GXt_char3 = "AgenteCorreoGtia";
               GXt_char4 = O858AgenteCorreoGtia;
               GXt_char5 = "Flag Gtia1";
               GXt_char6 = StringUtil.Trim( AV14usrCod);
               GXt_char7 = "AGENTECorreos";
               // Every argument is passed by ref, so pauditoria may change the country, the flag,
               // the mode and Gx_msg. For that reason those four values are pushed to the client
               // again right after the call.
               new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3, ref  GXt_char4, ref  A858AgenteCorreoGtia, ref  Gx_mode, ref  GXt_char5, ref  GXt_char6, ref  Gx_msg, ref  GXt_char7) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A858AgenteCorreoGtia", A858AgenteCorreoGtia);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "Gx_msg", Gx_msg);
               // The null indicator is recomputed from the flag value after the call. A value that
               // is empty or only spaces counts as null.
               n858AgenteCorreoGtia = ((String.IsNullOrEmpty(StringUtil.RTrim( A858AgenteCorreoGtia)) ) ? true : false) ;
            }
            if ( StringUtil.StrCmp(A859AgenteCorreoGtia2, O859AgenteCorreoGtia2) != 0 )
            {
               // The GXt_char temporaries are assigned in reverse order from here on, but each one
               // still lands in the same argument position as in the first block.
               GXt_char7 = "Concesionario";
               GXt_char6 = "AGENTECorreos";
               GXt_char5 = "AgenteCorreoGtia2";
               GXt_char4 = O859AgenteCorreoGtia2;
               GXt_char3 = "Flag Gtia2";
               GXt_char2 = StringUtil.Trim( AV14usrCod);
               GXt_char1 = "AGENTECorreos";
               new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  A859AgenteCorreoGtia2, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  Gx_msg, ref  GXt_char1) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A859AgenteCorreoGtia2", A859AgenteCorreoGtia2);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "Gx_msg", Gx_msg);
               n859AgenteCorreoGtia2 = ((String.IsNullOrEmpty(StringUtil.RTrim( A859AgenteCorreoGtia2)) ) ? true : false) ;
            }
            if ( StringUtil.StrCmp(A878AgenteCorreoGtia3, O878AgenteCorreoGtia3) != 0 )
            {
               GXt_char7 = "Concesionario";
               GXt_char6 = "AGENTECorreos";
               GXt_char5 = "AgenteCorreoGtia3";
               GXt_char4 = O878AgenteCorreoGtia3;
               GXt_char3 = "Flag Gtia3";
               GXt_char2 = StringUtil.Trim( AV14usrCod);
               GXt_char1 = "AGENTECorreos";
               new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  A878AgenteCorreoGtia3, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  Gx_msg, ref  GXt_char1) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A878AgenteCorreoGtia3", A878AgenteCorreoGtia3);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "Gx_msg", Gx_msg);
               n878AgenteCorreoGtia3 = ((String.IsNullOrEmpty(StringUtil.RTrim( A878AgenteCorreoGtia3)) ) ? true : false) ;
            }
            if ( StringUtil.StrCmp(A860AgenteCorreoPDF, O860AgenteCorreoPDF) != 0 )
            {
               GXt_char7 = "Concesionario";
               GXt_char6 = "AGENTECorreos";
               GXt_char5 = "AgenteCorreoPDF";
               GXt_char4 = O860AgenteCorreoPDF;
               GXt_char3 = "Flag Pdf";
               GXt_char2 = StringUtil.Trim( AV14usrCod);
               GXt_char1 = "AGENTECorreos";
               new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  A860AgenteCorreoPDF, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  Gx_msg, ref  GXt_char1) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A860AgenteCorreoPDF", A860AgenteCorreoPDF);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "Gx_msg", Gx_msg);
               n860AgenteCorreoPDF = ((String.IsNullOrEmpty(StringUtil.RTrim( A860AgenteCorreoPDF)) ) ? true : false) ;
            }
            if ( StringUtil.StrCmp(A861AgenteCorreoCedula, O861AgenteCorreoCedula) != 0 )
            {
               GXt_char7 = "Concesionario";
               GXt_char6 = "AGENTECorreos";
               GXt_char5 = "AgenteCorreoCedula";
               GXt_char4 = O861AgenteCorreoCedula;
               GXt_char3 = "Flag Cedula";
               GXt_char2 = StringUtil.Trim( AV14usrCod);
               GXt_char1 = "AGENTECorreos";
               new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  A861AgenteCorreoCedula, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  Gx_msg, ref  GXt_char1) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A861AgenteCorreoCedula", A861AgenteCorreoCedula);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "Gx_msg", Gx_msg);
               n861AgenteCorreoCedula = ((String.IsNullOrEmpty(StringUtil.RTrim( A861AgenteCorreoCedula)) ) ? true : false) ;
            }
            if ( StringUtil.StrCmp(A862AgenteCorreoFoto, O862AgenteCorreoFoto) != 0 )
            {
               GXt_char7 = "Concesionario";
               GXt_char6 = "AGENTECorreos";
               GXt_char5 = "AgenteCorreoFoto";
               GXt_char4 = O862AgenteCorreoFoto;
               GXt_char3 = "Flag Foto";
               GXt_char2 = StringUtil.Trim( AV14usrCod);
               GXt_char1 = "AGENTECorreos";
               new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  A862AgenteCorreoFoto, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  Gx_msg, ref  GXt_char1) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A862AgenteCorreoFoto", A862AgenteCorreoFoto);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "Gx_msg", Gx_msg);
               n862AgenteCorreoFoto = ((String.IsNullOrEmpty(StringUtil.RTrim( A862AgenteCorreoFoto)) ) ? true : false) ;
            }
            // trnEnded is set only when no error occurred. It is not set on an error path.
            trnEnded = 1;
         }
         IsModified = 0;
         // On error, the pending redirect location is cleared and nUserReturn is reset, so the
         // request stays on the page.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Cursor 12 is opened for the current country only. A status of 101 means no row was read:
      /// RcdFound86 stays 0 and the key fields keep their earlier values. Otherwise the first row's
      /// agent code and mail id are copied into the key fields.
      /// </summary>
      public void ScanStart1G86( )
      {
         /* Scan By routine */
         /* Using cursor T001G14 */
         pr_default.execute(12, new Object[] {A5tbCountry});
         RcdFound86 = 0;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound86 = 1;
            A26CODIGOAGENTE = T001G14_A26CODIGOAGENTE[0] ;
            AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
            A847AgenteCorreoId = T001G14_A847AgenteCorreoId[0] ;
            AssignAttri("", false, "A847AgenteCorreoId", StringUtil.Str( (decimal)(A847AgenteCorreoId), 1, 0));
         }
      }

      /// <summary>
      /// This must follow ScanStart1G86 because it reads the next row from the cursor that method
      /// opened. RcdFound86 is reset to 0 before the status check, so a caller loops until it reads
      /// 0.
      /// </summary>
      protected void ScanNext1G86( )
      {
         /* Scan next routine */
         pr_default.readNext(12);
         RcdFound86 = 0;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound86 = 1;
            A26CODIGOAGENTE = T001G14_A26CODIGOAGENTE[0] ;
            AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
            A847AgenteCorreoId = T001G14_A847AgenteCorreoId[0] ;
            AssignAttri("", false, "A847AgenteCorreoId", StringUtil.Str( (decimal)(A847AgenteCorreoId), 1, 0));
         }
      }

      /// <summary>
      /// This closes cursor 12 and ends a scan started by ScanStart1G86.
      /// </summary>
      protected void ScanEnd1G86( )
      {
         pr_default.close(12);
      }

      /// <summary>
      /// This is an empty hook that delete calls after OnDeleteControls1G86. Rules placed here run
      /// before the delete hook and before the row is removed.
      /// </summary>
      protected void AfterConfirm1G86( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1G86( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1G86( )
      {
         /* Before Update Rules */
      }

      /// <summary>
      /// This is an empty hook that delete calls just before cursor 10 runs. Setting AnyError here
      /// stops the row from being removed.
      /// </summary>
      protected void BeforeDelete1G86( )
      {
         /* Before Delete Rules */
      }

      /// <summary>
      /// EndLevel1G86 calls this empty hook before the field comparisons. Setting AnyError here
      /// skips every pauditoria call.
      /// </summary>
      protected void BeforeComplete1G86( )
      {
         /* Before Complete Rules */
      }

      /// <summary>
      /// delete calls this empty hook first. An error set here skips the concurrency check and all
      /// later stages.
      /// </summary>
      protected void BeforeValidate1G86( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// This sets Enabled to 0 on all fourteen edit and check controls, from the key fields
      /// through every flag checkbox. Each change is sent to the client with AssignProp so the
      /// rendered form matches.
      /// </summary>
      protected void DisableAttributes1G86( )
      {
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtCODIGOAGENTE_Enabled = 0;
         AssignProp("", false, edtCODIGOAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCODIGOAGENTE_Enabled), 5, 0), true);
         edtRZAGENTE_Enabled = 0;
         AssignProp("", false, edtRZAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRZAGENTE_Enabled), 5, 0), true);
         edtAgenteCorreoId_Enabled = 0;
         AssignProp("", false, edtAgenteCorreoId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteCorreoId_Enabled), 5, 0), true);
         chkAgenteCorreoGtia.Enabled = 0;
         AssignProp("", false, chkAgenteCorreoGtia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkAgenteCorreoGtia.Enabled), 5, 0), true);
         chkAgenteCorreoGtia2.Enabled = 0;
         AssignProp("", false, chkAgenteCorreoGtia2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkAgenteCorreoGtia2.Enabled), 5, 0), true);
         chkAgenteCorreoGtia4.Enabled = 0;
         AssignProp("", false, chkAgenteCorreoGtia4_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkAgenteCorreoGtia4.Enabled), 5, 0), true);
         chkAgenteCorreoGtia6.Enabled = 0;
         AssignProp("", false, chkAgenteCorreoGtia6_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkAgenteCorreoGtia6.Enabled), 5, 0), true);
         chkAgenteCorreoPDF.Enabled = 0;
         AssignProp("", false, chkAgenteCorreoPDF_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkAgenteCorreoPDF.Enabled), 5, 0), true);
         chkAgenteCorreoGtia3.Enabled = 0;
         AssignProp("", false, chkAgenteCorreoGtia3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkAgenteCorreoGtia3.Enabled), 5, 0), true);
         chkAgenteCorreoGtia5.Enabled = 0;
         AssignProp("", false, chkAgenteCorreoGtia5_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkAgenteCorreoGtia5.Enabled), 5, 0), true);
         chkAgenteCorreoGtia7.Enabled = 0;
         AssignProp("", false, chkAgenteCorreoGtia7_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkAgenteCorreoGtia7.Enabled), 5, 0), true);
         chkAgenteCorreoFoto.Enabled = 0;
         AssignProp("", false, chkAgenteCorreoFoto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkAgenteCorreoFoto.Enabled), 5, 0), true);
         chkAgenteCorreoCedula.Enabled = 0;
         AssignProp("", false, chkAgenteCorreoCedula_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkAgenteCorreoCedula.Enabled), 5, 0), true);
      }

      protected void send_integrity_lvl_hashes1G86( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues1G0( )
      {
      }

      public override void RenderHtmlHeaders( )
      {
         // The form's meta and meta-equiv collections are written into the page head.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         // In SPA requests output is normally disabled. Here it is turned on only around the title
         // and the raw header HTML, so those parts are still sent.
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         // A BASE tag is written only when sDynURL is not empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         CloseStyles();
         // json2.js is added only for browser types 1 or 5 reporting version "7.0". The scripts
         // that follow are added for every request, and their cache tokens come from
         // GetBuildNumber or GetCacheInvalidationToken.
         if ( ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 ) && StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 25060), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 25060), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 25060), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // The body starts at zero opacity. The colours come from the form settings, and a
         // background image is appended only when Form.Background is not blank.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The post action rebuilds the page URL from five values in a fixed order: country,
         // AV7CODIGOAGENTE, AV13AgenteCorreoId, usrCod and mode. A post therefore returns to the
         // same record, user and mode.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("agentecorreos.aspx", new object[] {UrlEncode(StringUtil.RTrim(A5tbCountry)),UrlEncode(StringUtil.LTrimStr(AV7CODIGOAGENTE,6,0)),UrlEncode(StringUtil.LTrimStr(AV13AgenteCorreoId,1,0)),UrlEncode(StringUtil.RTrim(AV14usrCod)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","CODIGOAGENTE","AgenteCorreoId","usrCod","Gx_mode"}) +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // This hidden, disabled submit input sits inside a zero-height div with overflow hidden,
         // so it takes no visible space.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // The current JavaScript output state is saved in toggleJsOutput before it is turned off
         // for SPA requests.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// GXKey comes from decrypting the GX_SESSION_ID cookie with the server key. The first hash
      /// covers a fixed salt and the upper-cased mode and is written as "hsh". The value that was
      /// hashed is logged.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"AGENTECorreos");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("agentecorreos:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
         forbiddenHiddens2 = new GXProperties();
         // In update or delete mode the second hash, "hsh2", also covers the agent code in
         // six-digit format. In other modes it hashes an empty property set.
         if ( IsUpd() || IsDlt() )
         {
            forbiddenHiddens2.Add("CODIGOAGENTE", context.localUtil.Format( (decimal)(A26CODIGOAGENTE), "ZZZZZ9"));
         }
         GxWebStd.gx_hidden_field( context, "hsh2", GetEncryptedHash( forbiddenHiddens2.ToString(), GXKey));
         GXUtil.WriteLogInfo("agentecorreos:[ SendCondSecurityCheck value for]"+forbiddenHiddens2.ToJSonString());
      }

      /// <summary>
      /// The integrity hashes are written first, followed by the Z-prefixed and O-prefixed copies
      /// of the fields. The O-prefixed values posted back here become the old values that
      /// EndLevel1G86 compares on the next request. Only the six watched flags have O-prefixed
      /// fields.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         /* Send saved values. */
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z5tbCountry", StringUtil.RTrim( Z5tbCountry));
         GxWebStd.gx_hidden_field( context, "Z26CODIGOAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z26CODIGOAGENTE), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z847AgenteCorreoId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z847AgenteCorreoId), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z858AgenteCorreoGtia", StringUtil.RTrim( Z858AgenteCorreoGtia));
         GxWebStd.gx_hidden_field( context, "Z859AgenteCorreoGtia2", StringUtil.RTrim( Z859AgenteCorreoGtia2));
         GxWebStd.gx_hidden_field( context, "Z878AgenteCorreoGtia3", StringUtil.RTrim( Z878AgenteCorreoGtia3));
         GxWebStd.gx_hidden_field( context, "Z1002AgenteCorreoGtia4", StringUtil.RTrim( Z1002AgenteCorreoGtia4));
         GxWebStd.gx_hidden_field( context, "Z1003AgenteCorreoGtia5", StringUtil.RTrim( Z1003AgenteCorreoGtia5));
         GxWebStd.gx_hidden_field( context, "Z1004AgenteCorreoGtia6", StringUtil.RTrim( Z1004AgenteCorreoGtia6));
         GxWebStd.gx_hidden_field( context, "Z1005AgenteCorreoGtia7", StringUtil.RTrim( Z1005AgenteCorreoGtia7));
         GxWebStd.gx_hidden_field( context, "Z860AgenteCorreoPDF", StringUtil.RTrim( Z860AgenteCorreoPDF));
         GxWebStd.gx_hidden_field( context, "Z861AgenteCorreoCedula", StringUtil.RTrim( Z861AgenteCorreoCedula));
         GxWebStd.gx_hidden_field( context, "Z862AgenteCorreoFoto", StringUtil.RTrim( Z862AgenteCorreoFoto));
         GxWebStd.gx_hidden_field( context, "O858AgenteCorreoGtia", StringUtil.RTrim( O858AgenteCorreoGtia));
         GxWebStd.gx_hidden_field( context, "O859AgenteCorreoGtia2", StringUtil.RTrim( O859AgenteCorreoGtia2));
         GxWebStd.gx_hidden_field( context, "O878AgenteCorreoGtia3", StringUtil.RTrim( O878AgenteCorreoGtia3));
         GxWebStd.gx_hidden_field( context, "O860AgenteCorreoPDF", StringUtil.RTrim( O860AgenteCorreoPDF));
         GxWebStd.gx_hidden_field( context, "O861AgenteCorreoCedula", StringUtil.RTrim( O861AgenteCorreoCedula));
         GxWebStd.gx_hidden_field( context, "O862AgenteCorreoFoto", StringUtil.RTrim( O862AgenteCorreoFoto));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The mode is sent twice, as "Mode" and as "vMODE", with the same value.
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vCODIGOAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CODIGOAGENTE), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vAGENTECORREOID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13AgenteCorreoId), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMSG", StringUtil.RTrim( Gx_msg));
         // Gx_BScreen is formatted at width 1.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vUSRCOD", StringUtil.RTrim( AV14usrCod));
      }

      /// <summary>
      /// The order is fixed: hidden fields, focus control, Ajax key, security token, component
      /// objects, server commands and state are all written before the closing form tag.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // For SPA requests output is turned off around the closing form tag and then turned back
         // on. The scripts included afterwards are therefore still written.
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         context.WriteHtmlTextNl( "</form>") ;
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         include_jscripts( ) ;
      }

      /// <summary>
      /// This runs the startup logic first. It then returns 1 when the request is an Ajax call and
      /// 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( )?1:0);
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // The wrapper class is "gx-ct-body " plus Form.Class, or plus "Form" when the class is
         // blank, followed by "-fx". For example, a blank class gives "gx-ct-body Form-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw();
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// Event dispatch always goes through Process.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      /// <summary>
      /// This always returns true, which matches the data-HasEnter="true" attribute written on the
      /// body tag.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }
   }

}
