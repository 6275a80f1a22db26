/*
 * Serves the paged grid of delivery records (actas) on this web page, keyed to the session and
 * guarded by signed hidden fields. PA0Z2 prepares the request once: it gets the per-session key
 * (GXKey) from the GX_SESSION_ID cookie and sets focus. RF0Z2 is the shared load routine behind
 * Refresh and gxgrGrid1_refresh. It runs the Refresh event, builds the filtered query from the AV
 * filter fields, copies each fetched row into the A fields, and runs Grid1.Load for that row. The
 * integrity methods then write each value beside a signed token, and the subGrid1 helpers count
 * records and pages at 15 rows a page.
 */
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Webservice;
using GeneXus.XML;
using GeneXus.Http;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class consultaactaentrega : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the page's one-time preparation; the nDonePA flag, set to 1 at the end, makes later
      /// calls in the same object do nothing.
      /// </summary>
      protected void PA0Z2( )
      {
         if ( nDonePA == 0 )
         {
            // With no session cookie yet, a new one is issued holding the encryption key encrypted
            // under the server key, so the decrypt on the next line always has a cookie to read.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            // GXKey is the per-session key; gxgrGrid1_refresh later uses it to hash the hidden
            // titulo value.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // The current JS output setting is saved because SPA requests switch output off while
            // the web controls are set up; it is switched back on afterwards only if it had been
            // on to begin with.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
            // Initial focus goes to the titulo field only on full page requests; Ajax calls leave
            // the focus where the client has it.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavTitulo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Sends the grid rows for an Ajax new-row request, from the current row index up to
      /// nRC_GXsfl_100, then hands Grid1Container to the Ajax context.
      /// </summary>
      protected void gxnrGrid1_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_1002( ) ;
         while ( nGXsfl_100_idx <= nRC_GXsfl_100 )
         {
            sendrow_1002( ) ;
            // Advances the row index, wrapping to 1 on the last page once it passes the page size.
            // With Islastpage 1 and index 15, the next index is 1 because 16 exceeds 15; otherwise
            // 15 becomes 16.
            nGXsfl_100_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_100_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_100_idx+1));
            // Row index as a four-digit zero-padded string used in control names, e.g. 7 becomes
            // "0007"; SubsflControlProps_1002 is called after it so the controls pick up the new
            // suffix.
            sGXsfl_100_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_100_idx), 4, 0), 4, "0");
            SubsflControlProps_1002( ) ;
         }
         context.httpAjaxContext.ajax_sending_grid_row(Grid1Container);
      }

      /// <summary>
      /// Ajax entry point for reloading Grid1 with the page's filter and context values as
      /// arguments. It resets the row counter and reloads through RF0Z2. Then it writes the footer
      /// hashes and a hash over the titulo value.
      /// </summary>
      protected void gxgrGrid1_refresh( int subGrid1_Rows ,
                                        long AV28Acta_Folio ,
                                        string AV16Acta_TGT_FGNR ,
                                        DateTime AV19Acta_Fecha ,
                                        string AV18Acta_Estado ,
                                        short AV77SinActa ,
                                        string AV13MarcaCodigo ,
                                        int AV48HDL ,
                                        DateTime AV47Hacta_Fecha ,
                                        short AV46acta_combustible ,
                                        short AV76SinIxvalio ,
                                        string AV83valrero ,
                                        string AV32usrperfil ,
                                        string AV5tbCountry ,
                                        GxSimpleCollection<string> AV35fabfab ,
                                        string AV34usrCod ,
                                        string AV71MarcaMantencion ,
                                        string A21MarcaCodigo ,
                                        string AV72Acta_TGT_FABFAB ,
                                        string A881MarcaMantencion ,
                                        DateTime Gx_date ,
                                        DateTime A717Acta_ServerFecha ,
                                        string A405Acta_RC13_Correo ,
                                        string AV63titulo )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         // The record counter is cleared before RF0Z2 so the row loop there can fill a whole page
         // again.
         GRID1_nCurrentRecord = 0;
         RF0Z2( ) ;
         // GXKey is read again from the cookie after the grid load and after the footer hashes, so
         // the hash below is always computed with the session key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // The hashed properties are a fixed salt plus the formatted titulo. The hsh hidden field
         // carries their hash keyed with GXKey, so a titulo changed on the client no longer
         // matches it.
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshConsultaActaEntrega");
         forbiddenHiddens.Add("titulo", StringUtil.RTrim( context.localUtil.Format( AV63titulo, "")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Logs the exact property set that was hashed, as JSON, next to the hash written above.
         GXUtil.WriteLogInfo("consultaactaentrega:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Writes each protected row value as a hidden field with a gxhash_ token beside it. The
      /// token is signed over the value formatted with the same picture the page uses, so the
      /// signature covers what is displayed.
      /// </summary>
      protected void send_integrity_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_ACTA_ERRORROBOT", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A656Acta_ErrorRobot, "")), context));
         GxWebStd.gx_hidden_field( context, "ACTA_ERRORROBOT", StringUtil.RTrim( A656Acta_ErrorRobot));
         GxWebStd.gx_hidden_field( context, "gxhash_ACTA_R13_CORREO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A373Acta_R13_Correo, "")), context));
         GxWebStd.gx_hidden_field( context, "ACTA_R13_CORREO", StringUtil.RTrim( A373Acta_R13_Correo));
         GxWebStd.gx_hidden_field( context, "gxhash_ACTA_ESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A378Acta_Estado, "@!")), context));
         GxWebStd.gx_hidden_field( context, "ACTA_ESTADO", StringUtil.RTrim( A378Acta_Estado));
         GxWebStd.gx_hidden_field( context, "gxhash_ACTA_TGT_FABFAB", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A344Acta_TGT_FABFAB, "")), context));
         GxWebStd.gx_hidden_field( context, "ACTA_TGT_FABFAB", StringUtil.RTrim( A344Acta_TGT_FABFAB));
         // HDL is signed in the "ZZZZZ9" picture but written as plain digits from NToC with width
         // 6 and no decimals; for example 123 is written as "123".
         GxWebStd.gx_hidden_field( context, "gxhash_vACTA_TGT_HDL", GetSecureSignedToken( "", context.localUtil.Format( AV45Acta_TGT_HDL, "ZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vACTA_TGT_HDL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV45Acta_TGT_HDL), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_ACTA_TGT_MODELL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A346Acta_TGT_MODELL, "")), context));
         GxWebStd.gx_hidden_field( context, "ACTA_TGT_MODELL", StringUtil.RTrim( A346Acta_TGT_MODELL));
         // Cupones_Reclamado is a one-digit field: picture "9" for the token and width 1 for the
         // written value.
         GxWebStd.gx_hidden_field( context, "gxhash_ACTA_CUPONES_RECLAMADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A797Acta_Cupones_Reclamado), "9"), context));
         GxWebStd.gx_hidden_field( context, "ACTA_CUPONES_RECLAMADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A797Acta_Cupones_Reclamado), 1, 0, ".", "")));
      }

      /// <summary>
      /// Only on Ajax requests, the empty dynload_actions and before_start_formulas run again
      /// before the combos are fixed up.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Forces each combo variable to a value its list accepts. On Ajax calls it also sends the
      /// combo's current value and item list back to the client. A combo with no items leaves its
      /// variable unchanged.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavActa_estado.ItemCount > 0 )
         {
            AV18Acta_Estado = cmbavActa_estado.getValidValue(AV18Acta_Estado);
            AssignAttri("", false, "AV18Acta_Estado", AV18Acta_Estado);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavActa_estado.CurrentValue = StringUtil.RTrim( AV18Acta_Estado);
            AssignProp("", false, cmbavActa_estado_Internalname, "Values", cmbavActa_estado.ToJavascriptSource(), true);
         }
         if ( cmbavSinacta.ItemCount > 0 )
         {
            // Numeric combos round-trip through text: the short is written as one digit, checked
            // with getValidValue, parsed with Val and rounded back to short. For example, SinActa
            // 1 becomes "1" and then 1 again if "1" is an item.
            AV77SinActa = (short)(Math.Round(NumberUtil.Val( cmbavSinacta.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV77SinActa), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV77SinActa", StringUtil.Str( (decimal)(AV77SinActa), 1, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavSinacta.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV77SinActa), 1, 0));
            AssignProp("", false, cmbavSinacta_Internalname, "Values", cmbavSinacta.ToJavascriptSource(), true);
         }
         if ( cmbavMarcacodigo.ItemCount > 0 )
         {
            AV13MarcaCodigo = cmbavMarcacodigo.getValidValue(AV13MarcaCodigo);
            AssignAttri("", false, "AV13MarcaCodigo", AV13MarcaCodigo);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavMarcacodigo.CurrentValue = StringUtil.RTrim( AV13MarcaCodigo);
            AssignProp("", false, cmbavMarcacodigo_Internalname, "Values", cmbavMarcacodigo.ToJavascriptSource(), true);
         }
         if ( cmbavActa_combustible.ItemCount > 0 )
         {
            AV46acta_combustible = (short)(Math.Round(NumberUtil.Val( cmbavActa_combustible.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV46acta_combustible), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV46acta_combustible", StringUtil.Str( (decimal)(AV46acta_combustible), 1, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavActa_combustible.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV46acta_combustible), 1, 0));
            AssignProp("", false, cmbavActa_combustible_Internalname, "Values", cmbavActa_combustible.ToJavascriptSource(), true);
         }
         if ( cmbavSinaak.ItemCount > 0 )
         {
            AV76SinIxvalio = (short)(Math.Round(NumberUtil.Val( cmbavSinaak.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV76SinIxvalio), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV76SinIxvalio", StringUtil.Str( (decimal)(AV76SinIxvalio), 1, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavSinaak.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV76SinIxvalio), 1, 0));
            AssignProp("", false, cmbavSinaak_Internalname, "Values", cmbavSinaak.ToJavascriptSource(), true);
         }
         if ( cmbavValrero.ItemCount > 0 )
         {
            AV83valrero = cmbavValrero.getValidValue(AV83valrero);
            AssignAttri("", false, "AV83valrero", AV83valrero);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavValrero.CurrentValue = StringUtil.RTrim( AV83valrero);
            AssignProp("", false, cmbavValrero_Internalname, "Values", cmbavValrero.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Public reload: the integrity hashes are written before the grid is rebuilt, and footer
      /// hashes are added only in full Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF0Z2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Resets the error code, sets Gx_date to today, and disables the titulo and HDL edits. Only
      /// the titulo change is pushed to the client here.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         Gx_date = DateTimeUtil.Today( context);
         edtavTitulo_Enabled = 0;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
         edtavActa_tgt_hdl_Enabled = 0;
      }

      /// <summary>
      /// Shared grid load, in a fixed order. Formulas and combos are reset, and rows are cleared on
      /// Ajax calls. The Refresh event runs, and the grid properties are set. Then, unless a
      /// redirect or user return is pending, one page of rows is read and each row goes through
      /// Grid1.Load.
      /// </summary>
      protected void RF0Z2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         // In Ajax call mode, earlier rows are dropped first so the new rows replace them instead
         // of being appended.
         if ( isAjaxCallMode( ) )
         {
            Grid1Container.ClearRows();
         }
         // Paired with wbEnd = 100, set before WB0Z0 is called after the rows are read.
         wbStart = 100;
         /* Execute user event: Refresh */
         E190Z2 ();
         // The row index restarts at 1 after the Refresh event and before any row is written, so
         // the row controls use suffix "0001" first.
         nGXsfl_100_idx = 1;
         sGXsfl_100_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_100_idx), 4, 0), 4, "0");
         SubsflControlProps_1002( ) ;
         bGXsfl_100_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "WorkWith");
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( 1, 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( 2, 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         // Page size comes from subGrid1_fnc_Recordsperpage, so it is always 15.
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs during this
         // load.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // If the Refresh event started a redirect or a user return (nUserReturn 1), no query runs
         // and no rows are written.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1002( ) ;
            // Paging window for the cursor: from the first record of the current page, asking for
            // page size plus one rows. With 15 per page this is 16, so when rows remain beyond
            // this page the cursor does not end after the fifteenth read and EOF stays 0.
            GXPagingFrom2 = (int)(GRID1_nFirstRecordOnPage);
            GXPagingTo2 = subGrid1_fnc_Recordsperpage( )+1;
            // dynParam gives cursor 0 the filter values and record fields that shape the query
            // before it runs; subGrid1_fnc_Recordcount passes the same list to cursor 1.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 A344Acta_TGT_FABFAB ,
                                                 AV35fabfab ,
                                                 AV16Acta_TGT_FGNR ,
                                                 AV18Acta_Estado ,
                                                 AV47Hacta_Fecha ,
                                                 AV28Acta_Folio ,
                                                 AV77SinActa ,
                                                 AV32usrperfil ,
                                                 AV46acta_combustible ,
                                                 AV48HDL ,
                                                 AV13MarcaCodigo ,
                                                 AV76SinIxvalio ,
                                                 AV83valrero ,
                                                 A18Acta_TGT_FGNR ,
                                                 A345Acta_TGT_FZGKOMM ,
                                                 A378Acta_Estado ,
                                                 A375Acta_Fecha ,
                                                 A374Acta_Folio ,
                                                 A383Acta_Combustible ,
                                                 A353Acta_TGT_HDL ,
                                                 A357Acta_CEDT_HDL ,
                                                 A379Acta_Ixvalio ,
                                                 A656Acta_ErrorRobot ,
                                                 AV19Acta_Fecha ,
                                                 AV5tbCountry ,
                                                 A5tbCountry } ,
                                                 new int[]{
                                                 10, 8, 4, 2, 2, 3, 2, 10, 10, 8, 10, 4, 10, 2, 10, 3, 10, 3, 10, 8, 10, 10, 8, 10
                                                 }
            });
            // The FGNR filter is right-padded with % to 17 characters, the form of a LIKE prefix
            // pattern; for example "WDD12" gets 12 percent signs.
            lV16Acta_TGT_FGNR = StringUtil.PadR( StringUtil.RTrim( AV16Acta_TGT_FGNR), 17, "%");
            lV16Acta_TGT_FGNR = StringUtil.PadR( StringUtil.RTrim( AV16Acta_TGT_FGNR), 17, "%");
            /* Using cursor H000Z2 */
            pr_default.execute(0, new Object[] {AV5tbCountry, AV19Acta_Fecha, lV16Acta_TGT_FGNR, lV16Acta_TGT_FGNR, AV18Acta_Estado, AV47Hacta_Fecha, AV28Acta_Folio, AV46acta_combustible, AV48HDL, AV48HDL, AV13MarcaCodigo, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
            // The row index is reset again after the query so the first fetched row goes to row
            // "0001".
            nGXsfl_100_idx = 1;
            sGXsfl_100_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_100_idx), 4, 0), 4, "0");
            SubsflControlProps_1002( ) ;
            // Reads until the cursor reports status 101 (no more rows) or GRID1_nCurrentRecord
            // reaches the page size of 15.
            while ( ( pr_default.getStatus(0) != 101 ) && ( ( GRID1_nCurrentRecord < subGrid1_fnc_Recordsperpage( ) ) ) )
            {
               // Each column value and its n-prefixed null flag are copied from the cursor buffers
               // into the A fields, so the Grid1.Load event that follows sees the current row.
               A5tbCountry = H000Z2_A5tbCountry[0];
               n5tbCountry = H000Z2_n5tbCountry[0];
               A353Acta_TGT_HDL = H000Z2_A353Acta_TGT_HDL[0];
               n353Acta_TGT_HDL = H000Z2_n353Acta_TGT_HDL[0];
               A405Acta_RC13_Correo = H000Z2_A405Acta_RC13_Correo[0];
               n405Acta_RC13_Correo = H000Z2_n405Acta_RC13_Correo[0];
               A717Acta_ServerFecha = H000Z2_A717Acta_ServerFecha[0];
               n717Acta_ServerFecha = H000Z2_n717Acta_ServerFecha[0];
               A797Acta_Cupones_Reclamado = H000Z2_A797Acta_Cupones_Reclamado[0];
               n797Acta_Cupones_Reclamado = H000Z2_n797Acta_Cupones_Reclamado[0];
               A383Acta_Combustible = H000Z2_A383Acta_Combustible[0];
               n383Acta_Combustible = H000Z2_n383Acta_Combustible[0];
               A379Acta_Ixvalio = H000Z2_A379Acta_Ixvalio[0];
               n379Acta_Ixvalio = H000Z2_n379Acta_Ixvalio[0];
               A378Acta_Estado = H000Z2_A378Acta_Estado[0];
               n378Acta_Estado = H000Z2_n378Acta_Estado[0];
               A376Acta_Hora = H000Z2_A376Acta_Hora[0];
               n376Acta_Hora = H000Z2_n376Acta_Hora[0];
               A375Acta_Fecha = H000Z2_A375Acta_Fecha[0];
               n375Acta_Fecha = H000Z2_n375Acta_Fecha[0];
               A395Acta_RC13_Apellidos = H000Z2_A395Acta_RC13_Apellidos[0];
               n395Acta_RC13_Apellidos = H000Z2_n395Acta_RC13_Apellidos[0];
               A394Acta_RC13_Nombres = H000Z2_A394Acta_RC13_Nombres[0];
               n394Acta_RC13_Nombres = H000Z2_n394Acta_RC13_Nombres[0];
               A392Acta_RC13_IdCliente = H000Z2_A392Acta_RC13_IdCliente[0];
               n392Acta_RC13_IdCliente = H000Z2_n392Acta_RC13_IdCliente[0];
               A400Acta_RC13_Tratamiento = H000Z2_A400Acta_RC13_Tratamiento[0];
               n400Acta_RC13_Tratamiento = H000Z2_n400Acta_RC13_Tratamiento[0];
               A346Acta_TGT_MODELL = H000Z2_A346Acta_TGT_MODELL[0];
               n346Acta_TGT_MODELL = H000Z2_n346Acta_TGT_MODELL[0];
               A347Acta_TGT_MODBEZ = H000Z2_A347Acta_TGT_MODBEZ[0];
               n347Acta_TGT_MODBEZ = H000Z2_n347Acta_TGT_MODBEZ[0];
               A344Acta_TGT_FABFAB = H000Z2_A344Acta_TGT_FABFAB[0];
               n344Acta_TGT_FABFAB = H000Z2_n344Acta_TGT_FABFAB[0];
               A345Acta_TGT_FZGKOMM = H000Z2_A345Acta_TGT_FZGKOMM[0];
               n345Acta_TGT_FZGKOMM = H000Z2_n345Acta_TGT_FZGKOMM[0];
               // FGNR is the only column here copied without a null flag.
               A18Acta_TGT_FGNR = H000Z2_A18Acta_TGT_FGNR[0];
               A374Acta_Folio = H000Z2_A374Acta_Folio[0];
               n374Acta_Folio = H000Z2_n374Acta_Folio[0];
               A357Acta_CEDT_HDL = H000Z2_A357Acta_CEDT_HDL[0];
               n357Acta_CEDT_HDL = H000Z2_n357Acta_CEDT_HDL[0];
               A384Acta_PlacaPatente = H000Z2_A384Acta_PlacaPatente[0];
               n384Acta_PlacaPatente = H000Z2_n384Acta_PlacaPatente[0];
               A348Acta_TGT_MJGI = H000Z2_A348Acta_TGT_MJGI[0];
               n348Acta_TGT_MJGI = H000Z2_n348Acta_TGT_MJGI[0];
               A656Acta_ErrorRobot = H000Z2_A656Acta_ErrorRobot[0];
               n656Acta_ErrorRobot = H000Z2_n656Acta_ErrorRobot[0];
               A373Acta_R13_Correo = H000Z2_A373Acta_R13_Correo[0];
               n373Acta_R13_Correo = H000Z2_n373Acta_R13_Correo[0];
               /* Execute user event: Grid1.Load */
               E150Z2 ();
               pr_default.readNext(0);
            }
            // GRID1_nEOF is 1 only when the cursor ran out of rows, and it is sent as a hidden
            // field so the client knows whether a next page exists.
            GRID1_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ".", "")));
            // The cursor is closed before WB0Z0 writes the end of the grid.
            pr_default.close(0);
            wbEnd = 100;
            WB0Z0( ) ;
         }
         bGXsfl_100_Refreshing = true;
      }

      /// <summary>
      /// Writes the per-row integrity fields. Row-level tokens get the field name plus "_" plus the
      /// row index (for example gxhash_ACTA_ESTADO_0003) and are signed with that index, which ties
      /// each token to its row. ServerFecha, today's date, RC13_Correo and the FABFAB variable are
      /// written once, without a row suffix.
      /// </summary>
      protected void send_integrity_lvl_hashes0Z2( )
      {
         GxWebStd.gx_hidden_field( context, "vACTA_TGT_FABFAB", StringUtil.RTrim( AV72Acta_TGT_FABFAB));
         GxWebStd.gx_hidden_field( context, "gxhash_vACTA_TGT_FABFAB", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV72Acta_TGT_FABFAB, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_ACTA_ERRORROBOT"+"_"+sGXsfl_100_idx, GetSecureSignedToken( sGXsfl_100_idx, StringUtil.RTrim( context.localUtil.Format( A656Acta_ErrorRobot, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_ACTA_R13_CORREO"+"_"+sGXsfl_100_idx, GetSecureSignedToken( sGXsfl_100_idx, StringUtil.RTrim( context.localUtil.Format( A373Acta_R13_Correo, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_ACTA_ESTADO"+"_"+sGXsfl_100_idx, GetSecureSignedToken( sGXsfl_100_idx, StringUtil.RTrim( context.localUtil.Format( A378Acta_Estado, "@!")), context));
         // Dates are written with DToC using "/" as separator and signed as date values.
         GxWebStd.gx_hidden_field( context, "ACTA_SERVERFECHA", context.localUtil.DToC( A717Acta_ServerFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_ACTA_SERVERFECHA", GetSecureSignedToken( "", A717Acta_ServerFecha, context));
         GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vTODAY", GetSecureSignedToken( "", Gx_date, context));
         GxWebStd.gx_hidden_field( context, "gxhash_ACTA_TGT_FABFAB"+"_"+sGXsfl_100_idx, GetSecureSignedToken( sGXsfl_100_idx, StringUtil.RTrim( context.localUtil.Format( A344Acta_TGT_FABFAB, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vACTA_TGT_HDL"+"_"+sGXsfl_100_idx, GetSecureSignedToken( sGXsfl_100_idx, context.localUtil.Format( AV45Acta_TGT_HDL, "ZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_ACTA_TGT_MODELL"+"_"+sGXsfl_100_idx, GetSecureSignedToken( sGXsfl_100_idx, StringUtil.RTrim( context.localUtil.Format( A346Acta_TGT_MODELL, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_ACTA_CUPONES_RECLAMADO"+"_"+sGXsfl_100_idx, GetSecureSignedToken( sGXsfl_100_idx, context.localUtil.Format( (decimal)(A797Acta_Cupones_Reclamado), "9"), context));
         GxWebStd.gx_hidden_field( context, "ACTA_RC13_CORREO", A405Acta_RC13_Correo);
         GxWebStd.gx_hidden_field( context, "gxhash_ACTA_RC13_CORREO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A405Acta_RC13_Correo, "")), context));
      }

      /// <summary>
      /// Page count from the record count, at 15 per page. With 30 records the remainder is 0 and
      /// the result is 2. With 31 records, 31/15 is cut to 2 by the long cast, plus 1 gives 3. With
      /// 0 records the result is 0.
      /// </summary>
      protected int subGrid1_fnc_Pagecount( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         if ( (((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( ))))==0) )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div( (decimal)(GRID1_nRecordCount), (decimal)(subGrid1_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven))));
         }
         return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div( (decimal)(GRID1_nRecordCount), (decimal)(subGrid1_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Counts all records matching the grid filters with cursor 1. It uses the same dynParam list
      /// and filter parameters as the grid query, but no paging bounds, so the count covers every
      /// page.
      /// </summary>
      protected int subGrid1_fnc_Recordcount( )
      {
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              A344Acta_TGT_FABFAB ,
                                              AV35fabfab ,
                                              AV16Acta_TGT_FGNR ,
                                              AV18Acta_Estado ,
                                              AV47Hacta_Fecha ,
                                              AV28Acta_Folio ,
                                              AV77SinActa ,
                                              AV32usrperfil ,
                                              AV46acta_combustible ,
                                              AV48HDL ,
                                              AV13MarcaCodigo ,
                                              AV76SinIxvalio ,
                                              AV83valrero ,
                                              A18Acta_TGT_FGNR ,
                                              A345Acta_TGT_FZGKOMM ,
                                              A378Acta_Estado ,
                                              A375Acta_Fecha ,
                                              A374Acta_Folio ,
                                              A383Acta_Combustible ,
                                              A353Acta_TGT_HDL ,
                                              A357Acta_CEDT_HDL ,
                                              A379Acta_Ixvalio ,
                                              A656Acta_ErrorRobot ,
                                              AV19Acta_Fecha ,
                                              AV5tbCountry ,
                                              A5tbCountry } ,
                                              new int[]{
                                              10, 8, 4, 2, 2, 3, 2, 10, 10, 8, 10, 4, 10, 2, 10, 3, 10, 3, 10, 8, 10, 10, 8, 10
                                              }
         });
         // Same % padding of the FGNR filter as in RF0Z2, so the count uses the same pattern as
         // the grid query.
         lV16Acta_TGT_FGNR = StringUtil.PadR( StringUtil.RTrim( AV16Acta_TGT_FGNR), 17, "%");
         lV16Acta_TGT_FGNR = StringUtil.PadR( StringUtil.RTrim( AV16Acta_TGT_FGNR), 17, "%");
         /* Using cursor H000Z3 */
         pr_default.execute(1, new Object[] {AV5tbCountry, AV19Acta_Fecha, lV16Acta_TGT_FGNR, lV16Acta_TGT_FGNR, AV18Acta_Estado, AV47Hacta_Fecha, AV28Acta_Folio, AV46acta_combustible, AV48HDL, AV48HDL, AV13MarcaCodigo});
         // Cursor 1 returns a single count value, stored in GRID1_nRecordCount before the cursor
         // is closed.
         GRID1_nRecordCount = H000Z3_AGRID1_nRecordCount[0];
         pr_default.close(1);
         return (int)(GRID1_nRecordCount) ;
      }

      /// <summary>
      /// Fixed page size of 15, used by the paging window, the row loop, the row-index wrap and the
      /// page arithmetic.
      /// </summary>
      protected int subGrid1_fnc_Recordsperpage( )
      {
         return 15;
      }

      /// <summary>
      /// Page number from the first record on the page, counting from 1. For example, first record
      /// 30 gives 30/15 = 2, plus 1, so page 3; first record 0 gives page 1.
      /// </summary>
      protected int subGrid1_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div( (decimal)(GRID1_nFirstRecordOnPage), (decimal)(subGrid1_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Moves Grid1 to its first page and writes the new start position to a hidden field so the
      /// client keeps it. In full Ajax mode it reloads the grid from the current field values,
      /// writes the footer hashes, and always returns 0.
      /// </summary>
      protected short subgrid1_firstpage( )
      {
         GRID1_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid1_refresh( subGrid1_Rows, AV28Acta_Folio, AV16Acta_TGT_FGNR, AV19Acta_Fecha, AV18Acta_Estado, AV77SinActa, AV13MarcaCodigo, AV48HDL, AV47Hacta_Fecha, AV46acta_combustible, AV76SinIxvalio, AV83valrero, AV32usrperfil, AV5tbCountry, AV35fabfab, AV34usrCod, AV71MarcaMantencion, A21MarcaCodigo, AV72Acta_TGT_FABFAB, A881MarcaMantencion, Gx_date, A717Acta_ServerFecha, A405Acta_RC13_Correo, AV63titulo) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0;
      }
   }

}
