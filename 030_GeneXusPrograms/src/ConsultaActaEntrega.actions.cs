/*
 * Runs the button actions of a page that looks up delivery records ("acta") and renders the nested
 * tables around its grid. Each action checks fields of the selected record, such as folio, state,
 * server date or e-mail, and then either adds a message to GX_msglist or opens a popup, another
 * page or a PDF window. PDF views pass their path or URL to infpdf.aspx under the web session key
 * "URL", so the session value is always set before the window opens. The table writers form a
 * chain in which each start method calls the next one and each end method closes its tags and
 * calls the enclosing end, so the tags close in reverse order.
 */
using System;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Web;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class consultaactaentrega : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Guards the send action. A folio of 0 stops it at once. Otherwise the state must be neither
      /// "T" nor "W", and the record's server date must be today. For example, state "P" with
      /// today's date opens wwsaak.aspx, while state "W" gives "Estado no lo permite".
      /// </summary>
      protected void E220Z2( )
      {
         returnInSub = false;
         if ( A374Acta_Folio == 0 )
         {
            GX_msglist.addItem("#"+AV63titulo+"#"+"No se puede Enviar WS");
         }
         else
         {
            if ( ( StringUtil.StrCmp(A378Acta_Estado, "T") != 0 ) && ( StringUtil.StrCmp(A378Acta_Estado, "W") != 0 ) )
            {
               // ResetTime drops the time of day from both sides, so a record stamped 09:00 today
               // passes at 18:00 today but one from yesterday does not.
               if ( DateTimeUtil.ResetTime( A717Acta_ServerFecha ) == DateTimeUtil.ResetTime( Gx_date ) )
               {
                  // The popup gets country, FGNR and user code as the named URL parameters
                  // tbcountry, Acta_TGT_FGNR and usrcod.
                  context.PopUp(formatLink("wwsaak.aspx", new object[] {UrlEncode(StringUtil.RTrim(A5tbCountry)),UrlEncode(StringUtil.RTrim(A18Acta_TGT_FGNR)),UrlEncode(StringUtil.RTrim(AV34usrCod))}, new string[] {"tbcountry","Acta_TGT_FGNR","usrcod"}), new object[] {"A5tbCountry","A18Acta_TGT_FGNR","AV34usrCod"});
                  context.DoAjaxRefresh();
               }
               else
               {
                  GX_msglist.addItem("#"+AV63titulo+"#"+"Fecha no lo permite");
               }
            }
            else
            {
               GX_msglist.addItem("#"+AV63titulo+"#"+"Estado no lo permite");
            }
         }
      }

      protected void E230Z2( )
      {
         /* 'VERPDF' Routine */
         returnInSub = false;
         // Str pads the folio to 10 characters and Trim removes the padding, so country "CL" with
         // folio 1234 gives "PublicTempStorage\CL_1234_CUPON.pdf".
         AV21cFilePdf = "PublicTempStorage\\" + StringUtil.Trim( A5tbCountry) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(A374Acta_Folio), 10, 0)) + "_CUPON.pdf";
         GXt_char1 = "";
         // pcuponpdfvw reports its status through an out short that is copied back into
         // context.Gx_err. The path is passed by ref, so the procedure can replace it before it is
         // stored.
         GXt_int2 = (short)(context.Gx_err);
         new pcuponpdfvw(context ).execute(  A5tbCountry,  A18Acta_TGT_FGNR, ref  GXt_char1, out  GXt_int2, ref  AV21cFilePdf) ;
         context.Gx_err = (short)(GXt_int2);
         // Status 2 is read as "no coupon"; every other status goes on to show the PDF.
         if ( context.Gx_err == 2 )
         {
            GX_msglist.addItem("No tiene Cupon Asociado");
         }
         else
         {
            // The page gets nothing through the URL or return parameters; the file path travels
            // only through the session key "URL".
            AV12WebSession.Set("URL", AV21cFilePdf);
            AV23window.Autoresize = 1;
            AV23window.Url = formatLink("infpdf.aspx") ;
            AV23window.SetReturnParms(new Object[] {});
            context.NewWindow(AV23window);
         }
      }

      protected void E240Z2( )
      {
         /* 'VERMANTENCION' Routine */
         returnInSub = false;
         // S122 sets AV71MarcaMantencion for the current brand; returnInSub lets it cut this
         // routine short.
         S122 ();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV71MarcaMantencion, "S") == 0 )
         {
            AV24parCodigo = 1;
            // Parameter set 1 supplies the disk folder (Parrutapdfgraba) and public URL prefix
            // (Parrutapdfurl) used to store and show the PDF.
            new dpparametros(context ).execute(  AV5tbCountry,  AV24parCodigo, out  AV25sdtParametros) ;
            // Sets a default template with placeholders %1 to %3 before the query, so it stays in
            // use when no company row is found or the row's URL is blank.
            AV66EmpURLMantencion = "https://lms.example/pdf_mantenimiento?brand=%1&distributor=%2&model=%3";
            /* Using cursor H000Z7 */
            pr_default.execute(5, new Object[] {AV5tbCountry});
            // Status 101 means no more rows; the unconditional break keeps only the first row for
            // the country. Like S122, this overwrites A5tbCountry with the row's value.
            while ( (pr_default.getStatus(5) != 101) )
            {
               A31EmpCod = H000Z7_A31EmpCod[0];
               A5tbCountry = H000Z7_A5tbCountry[0];
               n5tbCountry = H000Z7_n5tbCountry[0];
               A879EmpURLMantencion = H000Z7_A879EmpURLMantencion[0];
               n879EmpURLMantencion = H000Z7_n879EmpURLMantencion[0];
               A880EmpNameMantencion = H000Z7_A880EmpNameMantencion[0];
               n880EmpNameMantencion = H000Z7_n880EmpNameMantencion[0];
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A879EmpURLMantencion)) )
               {
                  AV66EmpURLMantencion = A879EmpURLMantencion;
               }
               // The company name goes into the session even when the row's URL is blank and the
               // default template is kept.
               AV12WebSession.Set("MantName", StringUtil.Trim( A880EmpNameMantencion));
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(5);
            // Fills %1 with FABFAB, %2 with HDL as plain integer text of up to 6 digits (42
            // becomes "42"), and %3 with MODELL; the remaining arguments are empty.
            AV22url = StringUtil.Format( AV66EmpURLMantencion, A344Acta_TGT_FABFAB, StringUtil.LTrimStr( (decimal)(AV45Acta_TGT_HDL), 6, 0), A346Acta_TGT_MODELL, "", "", "", "", "", "");
            // ServicePointManager applies to the whole process, so this protocol set stays in
            // effect for later requests too.
            System.Net.ServicePointManager.SecurityProtocol=(System.Net.SecurityProtocolType)((int)(System.Net.SecurityProtocolType.Tls|System.Net.SecurityProtocolType.Tls11|System.Net.SecurityProtocolType.Tls12));
            AV67httpClient.Execute("GET", AV22url);
            AV68texto = AV67httpClient.ToString();
            // Response length decides the branch: a body of 1000 characters or fewer is parsed as
            // a JSON error, and anything longer is saved as the PDF. A 300-character error reply
            // shows a message, while a 50 KB file is stored.
            if ( StringUtil.Len( AV68texto) <= 1000 )
            {
               AV69sdtMantencion.FromJSonString(AV68texto, null);
               // An empty Mensaje, for example from a reply that is not JSON, falls back to the
               // generic error text.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV69sdtMantencion.gxTpr_Mensaje)) )
               {
                  GX_msglist.addItem("Error al consumir GET Mantencion PDF");
               }
               else
               {
                  GX_msglist.addItem("Error Mantencion:"+AV69sdtMantencion.gxTpr_Mensaje);
               }
            }
            else
            {
               // FGNR "ABC123" gives "Acta_ABC123_Mantencion.pdf". The same name joins the disk
               // folder here and the public URL prefix below, so both must point to the same
               // place.
               AV73nombre = "Acta_" + StringUtil.Trim( A18Acta_TGT_FGNR) + "_Mantencion.pdf";
               AV70ruta = StringUtil.Trim( AV25sdtParametros.gxTpr_Parrutapdfgraba) + StringUtil.Trim( AV73nombre);
               // ToFile writes the body already received by Execute; no second request is made.
               AV67httpClient.ToFile(StringUtil.Trim( AV70ruta));
               AV22url = StringUtil.Trim( AV25sdtParametros.gxTpr_Parrutapdfurl) + StringUtil.Trim( AV73nombre);
               AV12WebSession.Set("URL", AV22url);
               AV23window.Autoresize = 1;
               AV23window.Url = formatLink("infpdf.aspx") ;
               AV23window.SetReturnParms(new Object[] {});
               context.NewWindow(AV23window);
            }
         }
         else
         {
            GX_msglist.addItem("Error Marca sin Archivo de Mantencion");
         }
         // Sends AV25sdtParametros to the client on every path, including the one where the brand
         // is not flagged and the parameters were not loaded.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25sdtParametros", AV25sdtParametros);
      }

      protected void E270Z2( )
      {
         /* 'ENVIAWSCAR' Routine */
         returnInSub = false;
         // A value of 1 marks the record as already sent; only other values with a positive folio
         // go on to the target page.
         if ( A797Acta_Cupones_Reclamado == 1 )
         {
            GX_msglist.addItem("Ya se envio a CarAdvisor");
         }
         else
         {
            if ( A374Acta_Folio > 0 )
            {
               // Fixed codes 1 and 2 go as ParCodigo and ParWSCarID, with the folio as unpadded
               // text.
               CallWebObject(formatLink("wcaradvisorco.aspx", new object[] {UrlEncode(StringUtil.RTrim(A5tbCountry)),UrlEncode(StringUtil.LTrimStr(1,1,0)),UrlEncode(StringUtil.LTrimStr(2,1,0)),UrlEncode(StringUtil.LTrimStr(A374Acta_Folio,10,0)),UrlEncode(StringUtil.RTrim(AV34usrCod))}, new string[] {"tbCountry","ParCodigo","ParWSCarID","acta_Folio","usrCod"}));
               context.wjLocDisableFrm = 1;
            }
            else
            {
               GX_msglist.addItem("Acta Sin Folio");
            }
         }
      }

      protected void E250Z2( )
      {
         /* 'MODIFICARACTA' Routine */
         returnInSub = false;
         // Allowed only while the customer e-mail is blank; then the robot error must be "VALRERO"
         // and either the other e-mail is blank or the profile is "ADM".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A405Acta_RC13_Correo)) )
         {
            if ( ( StringUtil.StrCmp(A656Acta_ErrorRobot, "VALRERO") == 0 ) && ( ( String.IsNullOrEmpty(StringUtil.RTrim( A373Acta_R13_Correo)) ) || ( StringUtil.StrCmp(AV32usrperfil, "ADM") == 0 ) ) )
            {
               // Both arguments are passed by ref, so the procedure may change the FGNR and the
               // profile. The profile is then pushed back to the client with AssignAttri.
               new ptraer14(context ).execute( ref  A18Acta_TGT_FGNR, ref  AV32usrperfil) ;
               AssignAttri("", false, "AV32usrperfil", AV32usrperfil);
               context.DoAjaxRefresh();
            }
            else
            {
               GX_msglist.addItem("Sin privilegios de actualizacion de datos");
            }
         }
         else
         {
            GX_msglist.addItem("Ya existe correo cliente");
         }
      }

      /// <summary>
      /// Sets AV38puede to "S" when an access item matches the option code, the access type and
      /// object state 2; otherwise it stays "N". The option code is upper-cased first, but
      /// AV37TipoAccCod is compared as it stands, so it must already be upper case to match. The
      /// loop runs over every item (indexes 1 to Count), so the name of the last match wins. For
      /// example, "verpdf" becomes "VERPDF" and keeps the name "Opcion VERPDF" unless an item
      /// matches.
      /// </summary>
      protected void S112( )
      {
         /* 'CONSULTAPRIVILEGIOS' Routine */
         returnInSub = false;
         AV38puede = "N";
         AssignAttri("", false, "AV38puede", AV38puede);
         AV39itemTipoAcceso = new SdtSdtTipoAcceso_SdtTipoAccesoItem(context);
         AV40TipoAccObjCod = StringUtil.Upper( AV40TipoAccObjCod);
         AssignAttri("", false, "AV40TipoAccObjCod", AV40TipoAccObjCod);
         AV41TipoAccObjNom = "Opcion " + StringUtil.Trim( AV40TipoAccObjCod);
         AV108GXV1 = 1;
         while ( AV108GXV1 <= AV36SdtTipoAcceso.Count )
         {
            AV39itemTipoAcceso = ((SdtSdtTipoAcceso_SdtTipoAccesoItem)AV36SdtTipoAcceso.Item(AV108GXV1));
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV39itemTipoAcceso.gxTpr_Tipoaccobjcod), AV40TipoAccObjCod) == 0 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV39itemTipoAcceso.gxTpr_Tipoacccod), AV37TipoAccCod) == 0 ) && ( AV39itemTipoAcceso.gxTpr_Tipoaccobjest == 2 ) )
            {
               AV41TipoAccObjNom = AV39itemTipoAcceso.gxTpr_Tipoaccobjnom;
               AV38puede = "S";
               AssignAttri("", false, "AV38puede", AV38puede);
            }
            AV108GXV1 = (int)(AV108GXV1+1);
         }
      }

      /// <summary>
      /// Reads the maintenance flag of the first brand row for the country and AV72Acta_TGT_FABFAB;
      /// when no row exists the flag stays "N" and E240Z2 shows its error.
      /// </summary>
      protected void S122( )
      {
         /* 'CONSULTAMARCA' Routine */
         returnInSub = false;
         AV71MarcaMantencion = "N";
         AssignAttri("", false, "AV71MarcaMantencion", AV71MarcaMantencion);
         /* Using cursor H000Z8 */
         pr_default.execute(6, new Object[] {AV5tbCountry, AV72Acta_TGT_FABFAB});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A21MarcaCodigo = H000Z8_A21MarcaCodigo[0];
            A5tbCountry = H000Z8_A5tbCountry[0];
            n5tbCountry = H000Z8_n5tbCountry[0];
            A881MarcaMantencion = H000Z8_A881MarcaMantencion[0];
            n881MarcaMantencion = H000Z8_n881MarcaMantencion[0];
            AV71MarcaMantencion = A881MarcaMantencion;
            AssignAttri("", false, "AV71MarcaMantencion", AV71MarcaMantencion);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Opens the outer full-width table with a title row, a 10px spacer row and a 500px cell,
      /// then hands over to the table2 chain. The matching end is wb_table1_2_0Z2e, which is
      /// reached at the end of the chain.
      /// </summary>
      protected void wb_table1_2_0Z2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td bgcolor=\"#919195\"  style=\""+CSSHelper.Prettify( "height:30px")+"\">") ;
            // The focus handler is bound to the current grid row index sGXsfl_100_idx.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 5,'',false,'" + sGXsfl_100_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTitulo_Internalname, StringUtil.RTrim( AV63titulo), StringUtil.RTrim( context.localUtil.Format( AV63titulo, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,5);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTitulo_Jsonclick, 0, "Attribute", "font-family:'Arial'; font-size:12.0pt; font-weight:bold; font-style:normal; color:#FFFFFF; background-color:#919195;", "", "", "", 1, edtavTitulo_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "titulo", "start", true, "", "HLP_ConsultaActaEntrega.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td bgcolor=\"#FFFFFF\"  style=\""+CSSHelper.Prettify( "height:10px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td bgcolor=\"#FFFFFF\"  style=\""+CSSHelper.Prettify( "vertical-align:top;height:500px")+"\">") ;
            wb_table2_10_0Z2( true) ;
         }
         else
         {
            wb_table2_10_0Z2( false) ;
         }
      }

      /// <summary>
      /// Writes the message list and the loader row and closes the outer table. It then calls the
      /// table1 end method, which ends the chain.
      /// </summary>
      protected void wb_table2_10_0Z2e( bool wbgen )
      {
         if ( wbgen )
         {
            ClassString = "ErrorViewer";
            StyleString = "color:#FFFFFF;";
            GxWebStd.gx_msg_list( context, "", (int)(context.GX_msglist.DisplayMode), StyleString, ClassString, "", "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ucLoader1.SetProperty("Loader", Loader1_Loader);
            ucLoader1.Render(context, "4rloader", Loader1_Internalname, "LOADER1Container");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_0Z2e( true) ;
         }
         else
         {
            wb_table1_2_0Z2e( false) ;
         }
      }

      /// <summary>
      /// Opens tblTable4 and its first cell, whose content is written by the table3 chain.
      /// </summary>
      protected void wb_table2_10_0Z2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table3_13_0Z2( true) ;
         }
         else
         {
            wb_table3_13_0Z2( false) ;
         }
      }

      /// <summary>
      /// Closes the cell from table3, adds a 2px spacer row and opens the cell that holds the grid
      /// table.
      /// </summary>
      protected void wb_table3_13_0Z2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:2px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table4_97_0Z2( true) ;
         }
         else
         {
            wb_table4_97_0Z2( false) ;
         }
      }

      /// <summary>
      /// Closes tblTable3 and returns to the table2 end, which closes tblTable4.
      /// </summary>
      protected void wb_table4_97_0Z2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_10_0Z2e( true) ;
         }
         else
         {
            wb_table2_10_0Z2e( false) ;
         }
      }

      /// <summary>
      /// Opens tblTable3 and starts grid 100 when wbgen is set. The closing block below depends
      /// only on wbEnd, so it also runs when wbgen is false.
      /// </summary>
      protected void wb_table4_97_0Z2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "start", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            Grid1Container.SetWrapped(nGXWrapped);
            StartGridControl100( ) ;
         }
         // wbEnd 100 marks a finished grid. The row count is one less than the next index, so an
         // index of 11 after ten rows gives 10.
         if ( wbEnd == 100 )
         {
            wbEnd = 0;
            nRC_GXsfl_100 = (int)(nGXsfl_100_idx-1);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               Grid1Container.AddObjectProperty("GRID1_nEOF", GRID1_nEOF);
               Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"Grid1ContainerDiv"+"\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grid1", Grid1Container, subGrid1_Internalname);
               // A full page load writes the grid's script source, while Ajax and SPA requests get
               // only the values field. The values field is written through gx_hidden_field for
               // those requests and as a raw input otherwise.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Grid1ContainerData", Grid1Container.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Grid1ContainerDataV", Grid1Container.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name="+"Grid1ContainerDataV"+" value='"+Grid1Container.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // Passes the message component its auto-close setting, titles, button text and colors
            // before it renders into its container.
            ucScamessage1.SetProperty("AutoClose", Scamessage1_Autoclose);
            ucScamessage1.SetProperty("NiftyDefaultMessageTitle", Scamessage1_Niftydefaultmessagetitle);
            ucScamessage1.SetProperty("NiftyButtonText", Scamessage1_Niftybuttontext);
            ucScamessage1.SetProperty("NiftyMessageBackgroundColor", Scamessage1_Niftymessagebackgroundcolor);
            ucScamessage1.SetProperty("NiftyButtonColor", Scamessage1_Niftybuttoncolor);
            ucScamessage1.SetProperty("NiftyButtonHoverColor", Scamessage1_Niftybuttonhovercolor);
            ucScamessage1.SetProperty("NiftyMessageTextColor", Scamessage1_Niftymessagetextcolor);
            ucScamessage1.SetProperty("DialogDefaultMessageTitle", Scamessage1_Dialogdefaultmessagetitle);
            ucScamessage1.Render(context, "scamessage", Scamessage1_Internalname, "SCAMESSAGE1Container");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_97_0Z2e( true) ;
         }
         else
         {
            wb_table4_97_0Z2e( false) ;
         }
      }
   }
}
