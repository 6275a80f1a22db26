/*
 * Drives the accessory-coupon form, an accessory header of country, code, name and state with a
 * grid of brand lines. On each request, standaloneStartupServer reads either the posted values or
 * the record named by the parameters, and Process then runs the posted event. Gx_mode (INS, DLT,
 * DSP and so on) decides which fields are enabled, which buttons are shown and whether the record
 * is read by key. The Z fields keep the values as last drawn or read, and ZM1C66 fills them.
 * Cursors are opened on pr_default by number and closed after each read.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class accesorioscupon : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// The order matters: the environment and the transaction are set up before the request is
      /// read, the page is drawn after the event has run, and the hidden fields are sent last so
      /// that they carry the final state.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV( ) ;
         INITTRN( ) ;
         UserMain( ) ;
         Draw( ) ;
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Values are read before Process runs, so the event handlers see the posted fields. In this
      /// form enableDisable does nothing.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// A post brings back the values the page drew (Z), the header fields and the grid's line
      /// count; a first visit reads the accessory the parameters name, unless it is inserted.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 0;
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            Z5tbCountry = cgiGet( "Z5tbCountry") ;
            Z777AccCupCodigo = cgiGet( "Z777AccCupCodigo") ;
            Z778AccCupNombre = cgiGet( "Z778AccCupNombre") ;
            // CToN yields a decimal, and rounding to 18 decimals leaves it as it is. The cast to
            // short then truncates, so "1.7" becomes 1. A value outside the short range throws
            // OverflowException.
            Z783AccCupEstado = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z783AccCupEstado"), ",", "."), 18, MidpointRounding.ToEven));
            IsConfirmed = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."), 18, MidpointRounding.ToEven));
            IsModified = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."), 18, MidpointRounding.ToEven));
            Gx_mode = cgiGet( "Mode") ;
            // This is the number of grid lines the page posted back.
            // gxnrGridaccesorioscupon_marcas_newrow reads it as the upper bound of its loop.
            nRC_GXsfl_73 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_73"), ",", "."), 18, MidpointRounding.ToEven));
            // The code from the page parameters. On every mode but insert, standaloneModal copies
            // it into A777AccCupCodigo.
            AV9AccCupCodigo = cgiGet( "vACCCUPCODIGO") ;
            Gx_BScreen = (short)(Math.Round(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."), 18, MidpointRounding.ToEven));
            /* Read variables values. */
            A5tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            // Typed text is upper-cased, so "ab1" is handled as "AB1".
            A777AccCupCodigo = StringUtil.Upper( cgiGet( edtAccCupCodigo_Internalname));
            AssignAttri("", false, "A777AccCupCodigo", A777AccCupCodigo);
            A778AccCupNombre = StringUtil.Upper( cgiGet( edtAccCupNombre_Internalname));
            // Setting the n flag to false marks the posted name as a value rather than null.
            n778AccCupNombre = false;
            AssignAttri("", false, "A778AccCupNombre", A778AccCupNombre);
            cmbAccCupEstado.Name = cmbAccCupEstado_Internalname;
            cmbAccCupEstado.CurrentValue = cgiGet( cmbAccCupEstado_Internalname);
            // The combo's posted value is parsed with "." as the decimal separator and stored as a
            // one-digit state.
            A783AccCupEstado = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbAccCupEstado_Internalname), "."), 18, MidpointRounding.ToEven));
            n783AccCupEstado = false;
            AssignAttri("", false, "A783AccCupEstado", StringUtil.Str( (decimal)(A783AccCupEstado), 1, 0));
            standaloneNotModal( ) ;
         }
         else
         {
            standaloneNotModal( ) ;
            // A first parameter of "viewer" forces display mode and takes the key from the
            // AccCupCodigo parameter.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               A777AccCupCodigo = GetPar( "AccCupCodigo");
               AssignAttri("", false, "A777AccCupCodigo", A777AccCupCodigo);
               getEqualNoModal( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // standaloneModal runs first so that, outside insert mode, the key has already been
               // copied from AV9AccCupCodigo when getByPrimaryKey looks it up.
               standaloneModal( ) ;
               if ( ! IsIns( ) )
               {
                  getByPrimaryKey( ) ;
                  // When no record is found, an error is raised and the focus goes to the country
                  // field.
                  if ( RcdFound66 != 1 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Runs the event posted with the form ("E" + name + "."): Confirmar saves the accessory
      /// with its brand lines, or deletes it in delete mode.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // Example: "EENTER." gives type "E" and remainder "ENTER.". The trailing "." is
               // then checked and stripped, which leaves "ENTER".
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
               {
                  sEvtType = StringUtil.Right( sEvt, 1);
                  if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                     {
                        context.wbHandled = 1;
                        // In display mode, both ENTER and DELETE are marked as handled but do
                        // nothing.
                        if ( ! IsDsp( ) )
                        {
                           btn_enter( ) ;
                        }
                     }
                     else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                     {
                        context.wbHandled = 1;
                        if ( ! IsDsp( ) )
                        {
                           btn_delete( ) ;
                        }
                     }
                  }
               }
               // Any non-empty event is marked as handled, even one that matches no branch.
               context.wbHandled = 1;
            }
         }
      }

      /// <summary>
      /// Runs only after a transaction has ended. It shows the closing message and resets the modal
      /// setup. In insert mode it clears the key and the other fields so that the next record can
      /// be typed.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( )  )
            {
               /* Clear variables for new insertion. */
               A777AccCupCodigo = "";
               AssignAttri("", false, "A777AccCupCodigo", A777AccCupCodigo);
               InitializeNonKey1C66( ) ;
            }
         }
         // The message is cleared on every call, so it is not shown a second time.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// GX_JID 6 or 0 sets the Z values from the row read by T001C5 when the record exists, or
      /// from the current fields on insert. -6, which Load1C66 uses after a read, copies every
      /// current field into Z, the key included.
      /// </summary>
      protected void ZM1C66( short GX_JID )
      {
         if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z778AccCupNombre = T001C5_A778AccCupNombre[0];
               Z783AccCupEstado = T001C5_A783AccCupEstado[0];
            }
            else
            {
               Z778AccCupNombre = A778AccCupNombre;
               Z783AccCupEstado = A783AccCupEstado;
            }
         }
         if ( GX_JID == -6 )
         {
            Z777AccCupCodigo = A777AccCupCodigo;
            Z778AccCupNombre = A778AccCupNombre;
            Z783AccCupEstado = A783AccCupEstado;
            Z5tbCountry = A5tbCountry;
         }
      }

      /// <summary>
      /// The country comes with the page and is not edited.
      /// </summary>
      protected void standaloneNotModal( )
      {
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         // Gx_BScreen is reset to 0 here. CheckExtendedTable1C66 sets it to 1 while it validates.
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
      }

      /// <summary>
      /// The code is typed only on insert; otherwise it is the one the parameters name.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsIns( )  )
         {
            edtAccCupCodigo_Enabled = 1;
         }
         else
         {
            edtAccCupCodigo_Enabled = 0;
            // Outside insert mode, the key cannot be edited and always comes from the page
            // parameter.
            A777AccCupCodigo = AV9AccCupCodigo;
            AssignAttri("", false, "A777AccCupCodigo", A777AccCupCodigo);
         }
         AssignProp("", false, edtAccCupCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAccCupCodigo_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Reads the record by country and code through cursor 5. When a row is found, it sets
      /// RcdFound66 to 1 and copies the name and state with their null flags. When none is found,
      /// RcdFound66 and the fields are left as they were.
      /// </summary>
      protected void Load1C66( )
      {
         /* Using cursor T001C7 */
         pr_default.execute(5, new Object[] {A5tbCountry, A777AccCupCodigo});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound66 = 1;
            A778AccCupNombre = T001C7_A778AccCupNombre[0];
            n778AccCupNombre = T001C7_n778AccCupNombre[0];
            AssignAttri("", false, "A778AccCupNombre", A778AccCupNombre);
            A783AccCupEstado = T001C7_A783AccCupEstado[0];
            n783AccCupEstado = T001C7_n783AccCupEstado[0];
            AssignAttri("", false, "A783AccCupEstado", StringUtil.Str( (decimal)(A783AccCupEstado), 1, 0));
            ZM1C66( -6) ;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// The country must exist.
      /// </summary>
      protected void CheckExtendedTable1C66( )
      {
         // The flag is set before standaloneModal, so during validation the code is again taken
         // from the parameter outside insert mode.
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         /* Using cursor T001C6 */
         pr_default.execute(4, new Object[] {A5tbCountry});
         // Status 101 means that cursor 4 found no row for the country, which is reported as a
         // missing foreign key.
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Closes the cursor of the country lookup in CheckExtendedTable1C66.
      /// </summary>
      protected void CloseExtendedTableCursors1C66( )
      {
         pr_default.close(4);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Clears the name and state and also their Z copies, so that the next save compares against
      /// the blank values.
      /// </summary>
      protected void InitializeNonKey1C66( )
      {
         A778AccCupNombre = "";
         n778AccCupNombre = false;
         AssignAttri("", false, "A778AccCupNombre", A778AccCupNombre);
         A783AccCupEstado = 0;
         n783AccCupEstado = false;
         AssignAttri("", false, "A783AccCupEstado", StringUtil.Str( (decimal)(A783AccCupEstado), 1, 0));
         Z778AccCupNombre = "";
         Z783AccCupEstado = 0;
      }

      /// <summary>
      /// Resets only the state of the brand line. InitAll1C74 also clears its brand code.
      /// </summary>
      protected void InitializeNonKey1C74( )
      {
         A788AccCupDetMarcaEstado = 0;
         n788AccCupDetMarcaEstado = false;
         Z788AccCupDetMarcaEstado = 0;
      }

      protected void InitAll1C74( )
      {
         A781AccCupMarcaCodigo = "";
         InitializeNonKey1C74( ) ;
      }

      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0 ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0 ? true : false) ;
      }

      /// <summary>
      /// Display and delete show the record read-only; the delete button is shown only in delete
      /// mode, Confirmar not in display.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( ! IsDlt( ) )
         {
            bttBtn_delete4_Visible = 0;
         }
         if ( IsDsp( ) )
         {
            bttBtn_enter4_Visible = 0;
         }
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes1C66( ) ;
         }
      }

      protected void set_caption( )
      {
      }

      /// <summary>
      /// Both combos offer 0 as "Activo" and 1 as "Bloqueado", matching the one-digit state fields.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbAccCupEstado.Name = "ACCCUPESTADO";
         cmbAccCupEstado.WebTags = "";
         cmbAccCupEstado.removeAllItems();
         cmbAccCupEstado.addItem("0", "Activo", 0);
         cmbAccCupEstado.addItem("1", "Bloqueado", 0);
         // Grid controls take the row suffix, so row "0003" gives ACCCUPMARCACODIGO_0003.
         GXCCtl = "ACCCUPMARCACODIGO_" + sGXsfl_73_idx;
         dynAccCupMarcaCodigo.Name = GXCCtl;
         dynAccCupMarcaCodigo.WebTags = "";
         GXCCtl = "ACCCUPDETMARCAESTADO_" + sGXsfl_73_idx;
         cmbAccCupDetMarcaEstado.Name = GXCCtl;
         cmbAccCupDetMarcaEstado.WebTags = "";
         cmbAccCupDetMarcaEstado.removeAllItems();
         cmbAccCupDetMarcaEstado.addItem("0", "Activo", 0);
         cmbAccCupDetMarcaEstado.addItem("1", "Bloqueado", 0);
      }

      /// <summary>
      /// These are the names under which the controls are posted. standaloneStartupServer reads the
      /// posted values with cgiGet under the same names.
      /// </summary>
      protected void init_default_properties( )
      {
         edtavTitulo_Internalname = "vTITULO";
         tblTablemain_Internalname = "TABLEMAIN";
         tblTable6_Internalname = "TABLE6";
         grpGroupdata_Internalname = "GROUPDATA";
         lblTextblocktbcountry2_Internalname = "TEXTBLOCKTBCOUNTRY2";
         edttbCountry_Internalname = "TBCOUNTRY";
         lblTextblockacccupcodigo_Internalname = "TEXTBLOCKACCCUPCODIGO";
         edtAccCupCodigo_Internalname = "ACCCUPCODIGO";
         lblTextblockacccupnombre_Internalname = "TEXTBLOCKACCCUPNOMBRE";
         edtAccCupNombre_Internalname = "ACCCUPNOMBRE";
         lblTextblockacccupestado_Internalname = "TEXTBLOCKACCCUPESTADO";
         cmbAccCupEstado_Internalname = "ACCCUPESTADO";
         lblTitlemarcas_Internalname = "TITLEMARCAS";
         dynAccCupMarcaCodigo_Internalname = "ACCCUPMARCACODIGO";
         cmbAccCupDetMarcaEstado_Internalname = "ACCCUPDETMARCAESTADO";
         bttBtn_enter4_Internalname = "BTN_ENTER4";
         bttBtn_cancel4_Internalname = "BTN_CANCEL4";
         bttBtn_delete4_Internalname = "BTN_DELETE4";
         Form.Internalname = "FORM";
         subGridaccesorioscupon_marcas_Internalname = "GRIDACCESORIOSCUPON_MARCAS";
      }

      /// <summary>
      /// The country starts disabled, as standaloneNotModal also sets it on every request.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         subGridaccesorioscupon_marcas_Class = "Grid";
         subGridaccesorioscupon_marcas_Backcolorstyle = 2;
         Form.Caption = "Accesorios Cupon";
         bttBtn_delete4_Visible = 1;
         bttBtn_cancel4_Visible = 1;
         bttBtn_enter4_Visible = 1;
         cmbAccCupDetMarcaEstado.Enabled = 1;
         dynAccCupMarcaCodigo.Enabled = 1;
         cmbAccCupEstado.Enabled = 1;
         edtAccCupNombre_Enabled = 1;
         edtAccCupCodigo_Enabled = 1;
         edttbCountry_Enabled = 0;
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Writes the brand list as nested arrays: "[[", then one {"c":code,"d":description} item per
      /// entry, each preceded by gxwrpcisep, which becomes "," after the first, then "]", then
      /// ",101" when the list is empty, and a final "]".
      /// </summary>
      protected void GXDLAACCCUPMARCACODIGO1C74( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            GxWebStd.gx_opencontrol_header( context.GX_webresponse) ;
            GxWebStd.gx_opencontrol_body( context.GX_webresponse) ;
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLAACCCUPMARCACODIGO_data1C74( ) ;
         gxdynajaxindex = 1;
         // gxdynajaxindex starts at 1 and runs up to Count, so this loop treats the code and
         // description lists as 1-based.
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex)) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex)) + "\"}");
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]") ;
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]");
      }

      protected void GXAACCCUPMARCACODIGO_html1C74( )
      {
         GXDLAACCCUPMARCACODIGO_data1C74( ) ;
         gxdynajaxindex = 1;
         // During an ajax refresh of dynamic controls, the old items are kept, and the loaded
         // entries are added to them.
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynAccCupMarcaCodigo.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            dynAccCupMarcaCodigo.addItem(gxdynajaxctrlcodr.Item(gxdynajaxindex), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// The active brands, a blank entry first.
      /// </summary>
      protected void GXDLAACCCUPMARCACODIGO_data1C74( )
      {
         // Both lists are cleared first so that repeated calls do not pile up entries. Codes and
         // descriptions are added in pairs, so their positions stay aligned.
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add("");
         gxdynajaxctrldescr.Add("Seleccione Marca");
         /* Using cursor T001C23 */
         pr_default.execute(21);
         // Cursor 21 is read to the end, and each code and description is right-trimmed before it
         // is added.
         while ( (pr_default.getStatus(21) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( T001C23_A21MarcaCodigo[0]));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T001C23_A417MarcaDescripcion[0]));
            pr_default.readNext(21);
         }
         pr_default.close(21);
      }

      /// <summary>
      /// Switches to insert mode and sends grid rows from the current index up to the posted line
      /// count nRC_GXsfl_73, preparing the header and line state of each row before sending it.
      /// </summary>
      protected void gxnrGridaccesorioscupon_marcas_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_7374( ) ;
         while ( nGXsfl_73_idx <= nRC_GXsfl_73 )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal1C74( ) ;
            standaloneModal1C74( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow1C74( ) ;
            nGXsfl_73_idx++;
            // The row suffix is the index zero-padded to 4 digits, so row 7 becomes "0007".
            sGXsfl_73_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_73_idx), 4, 0), 4, "0");
            SubsflControlProps_7374( ) ;
         }
      }

      public override string GetSelfLink( )
      {
         // The link is built from the country, the code taken from the parameters (not the edited
         // field) and the mode, so that reloading opens the same record in the same mode.
         return formatLink("accesorioscupon.aspx", new object[] {UrlEncode(StringUtil.RTrim(A5tbCountry)),UrlEncode(StringUtil.RTrim(AV9AccCupCodigo)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","AccCupCodigo","Gx_mode"}) ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetPgmname( )
      {
         return "AccesoriosCupon" ;
      }

      public override string GetPgmdesc( )
      {
         return "Accesorios Cupon" ;
      }
   }
}
