/*
 * Validates and loads a coupon header record and its grid of detail rows for a web form, and
 * pushes every value it changes to the client through AssignAttri and AssignProp. CONFIRM_1B77
 * walks the posted grid rows and picks a mode for each row from its existence, modification and
 * deletion flags before running that row's checks. For the header, standaloneNotModal and
 * standaloneModal set control states and defaults, Load1B64 and GetKey1B64 read by key, and
 * CheckExtendedTable1B64 validates the country, the dates and the brand. Several methods reread
 * A791Cupones_Cantidad and A40000GXC1 through cursor 4, and all of them fall back to zero when no
 * row comes back. Cursors are addressed by number on pr_default, and every execute shown is paired
 * with a close of the same number.
 */
using System;
using
 GeneXus
.
Data
.
NTier
;
using GeneXus.Messaging;
using GeneXus.Reports;
using GeneXus.Resources;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Controls;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class cupones : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Checks each posted row of grid 90 without writing anything. A row's mode comes from three
      /// flags: nRcdExists_77, nIsMod_77 and nRcdDeleted_77. GetKey1B77 supplies RcdFound77, which
      /// tells whether the key is already stored. Every row, checked or not, has its values and
      /// flags posted back.
      /// </summary>
      protected void CONFIRM_1B77( )
      {
         s791Cupones_Cantidad = O791Cupones_Cantidad;
         AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
         nGXsfl_90_idx = 0;
         while ( nGXsfl_90_idx < nRC_GXsfl_90 )
         {
            ReadRow1B77( ) ;
            // A row that neither exists nor was modified skips all validation but still reaches
            // the post-back block below.
            if ( ( nRcdExists_77 != 0 ) || ( nIsMod_77 != 0 ) )
            {
               GetKey1B77( ) ;
               // For a new row that is not flagged deleted, a missing key leads to "INS"
               // validation. A key that is already stored raises a duplicate-key error instead.
               if ( ( nRcdExists_77 == 0 ) && ( nRcdDeleted_77 == 0 ) )
               {
                  if ( RcdFound77 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate1B77( ) ;
                     if ( AnyError == 0 )
                     {
                        // CheckExtendedTable1B77 and CloseExtendedTableCursors1B77 are called
                        // together, so the cursors opened by the check are closed whatever it
                        // finds.
                        CheckExtendedTable1B77( ) ;
                        CloseExtendedTableCursors1B77( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                        // O791Cupones_Cantidad follows A791Cupones_Cantidad whenever
                        // BeforeValidate1B77 passed, even if the extended check set AnyError.
                        O791Cupones_Cantidad = A791Cupones_Cantidad;
                        AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
                     }
                  }
                  else
                  {
                     // The error is tied to that row's code control by suffixing the row index. If
                     // sGXsfl_90_idx were "0003", the control would be "ACCCUPCODIGO_0003".
                     GXCCtl = "ACCCUPCODIGO_" + sGXsfl_90_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = dynAccCupCodigo_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // This branch covers rows that exist or are flagged deleted. A stored row
                  // flagged deleted is reloaded and checked as "DLT". A stored row that was
                  // modified is validated as "UPD". A stored row that is neither gets no checks.
                  if ( RcdFound77 != 0 )
                  {
                     if ( nRcdDeleted_77 != 0 )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        // The stored row is read by key and loaded before BeforeValidate1B77 and
                        // OnDeleteControls1B77, so the delete checks run on the reloaded values.
                        getByPrimaryKey1B77( ) ;
                        Load1B77( ) ;
                        BeforeValidate1B77( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls1B77( ) ;
                           O791Cupones_Cantidad = A791Cupones_Cantidad;
                           AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
                        }
                     }
                     else
                     {
                        if ( nIsMod_77 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate1B77( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable1B77( ) ;
                              CloseExtendedTableCursors1B77( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                                 AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                              }
                              O791Cupones_Cantidad = A791Cupones_Cantidad;
                              AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
                           }
                        }
                     }
                  }
                  else
                  {
                     // A row whose key is no longer stored gets the GXM_recdeleted error, unless
                     // the row was itself flagged deleted. In that case it is passed over with no
                     // message.
                     if ( nRcdDeleted_77 == 0 )
                     {
                        GXCCtl = "ACCCUPCODIGO_" + sGXsfl_90_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = dynAccCupCodigo_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Writes the row's current values, its Z-prefixed values and its three flags back into
            // the post data under per-row names, so the next request can rebuild the same row
            // state. Descuento uses a length of 3 with no decimals, and Estado a length of 1.
            ChangePostValue(dynAccCupMarcaCodigo_Internalname, StringUtil.RTrim( A781AccCupMarcaCodigo));
            ChangePostValue(dynAccCupCodigo_Internalname, StringUtil.RTrim( A777AccCupCodigo));
            ChangePostValue(edtAccCupNombre_Internalname, StringUtil.RTrim( A778AccCupNombre));
            ChangePostValue(edtAccCupDescuento_Internalname, StringUtil.LTrim( StringUtil.NToC( A779AccCupDescuento, 3, 0, ",", "")));
            ChangePostValue(cmbAccCupDetEstado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A784AccCupDetEstado), 1, 0, ".", "")));
            ChangePostValue("ZT_Z777AccCupCodigo_"+sGXsfl_90_idx, StringUtil.RTrim( Z777AccCupCodigo));
            ChangePostValue("ZT_Z781AccCupMarcaCodigo_"+sGXsfl_90_idx, StringUtil.RTrim( Z781AccCupMarcaCodigo));
            ChangePostValue("ZT_Z779AccCupDescuento_"+sGXsfl_90_idx, StringUtil.LTrim( StringUtil.NToC( Z779AccCupDescuento, 3, 0, ",", "")));
            ChangePostValue("ZT_Z784AccCupDetEstado_"+sGXsfl_90_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z784AccCupDetEstado), 1, 0, ",", "")));
            ChangePostValue("nRcdDeleted_77_"+sGXsfl_90_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_77), 4, 0, ",", "")));
            ChangePostValue("nRcdExists_77_"+sGXsfl_90_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_77), 4, 0, ",", "")));
            ChangePostValue("nIsMod_77_"+sGXsfl_90_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_77), 4, 0, ",", "")));
            // The Enabled state of the row's five controls is posted only for modified rows.
            if ( nIsMod_77 != 0 )
            {
               ChangePostValue("ACCCUPMARCACODIGO_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynAccCupMarcaCodigo.Enabled), 5, 0, ".", "")));
               ChangePostValue("ACCCUPCODIGO_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynAccCupCodigo.Enabled), 5, 0, ".", "")));
               ChangePostValue("ACCCUPNOMBRE_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAccCupNombre_Enabled), 5, 0, ".", "")));
               ChangePostValue("ACCCUPDESCUENTO_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAccCupDescuento_Enabled), 5, 0, ".", "")));
               ChangePostValue("ACCCUPDETESTADO_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbAccCupDetEstado.Enabled), 5, 0, ".", "")));
            }
         }
         O791Cupones_Cantidad = s791Cupones_Cantidad;
         AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
         /* Using cursor T001B7 */
         pr_default.execute(4, new Object[] {A5tbCountry, n768Cupones_ID, A768Cupones_ID});
         // A status of 101 is treated as no matching row, and both values are then reset to zero.
         // The client receives AssignAttri updates only in that fallback branch. When a row is
         // found, the values are copied without being sent.
         if ( (pr_default.getStatus(4) != 101) )
         {
            A791Cupones_Cantidad = T001B7_A791Cupones_Cantidad[0];
            A40000GXC1 = T001B7_A40000GXC1[0];
            n40000GXC1 = T001B7_n40000GXC1[0];
         }
         else
         {
            A791Cupones_Cantidad = 0;
            AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
            A40000GXC1 = 0;
            n40000GXC1 = false;
            AssignAttri("", false, "A40000GXC1", StringUtil.LTrimStr( (decimal)(A40000GXC1), 9, 0));
         }
         pr_default.close(4);
      }

      protected void ResetCaption1B0( )
      {
      }

      /// <summary>
      /// When Gx_mode is "INS", hides the grid's container by setting its Visible property to 0. In
      /// any other mode the grid is left as it is.
      /// </summary>
      protected void E111B2( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            subGridcupones_accesorios_Visible = 0;
            AssignProp("", false, "Gridcupones_accesoriosContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridcupones_accesorios_Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Fills the Z-prefixed copies according to GX_JID. With 22 or 0, the values come from the
      /// T001B9 buffers outside insert and from the current A values during insert. With -22, every
      /// current A value is copied, including the key, the country and both aggregate values.
      /// Load1B64 calls it with -22 after a successful read. Any other GX_JID changes nothing.
      /// </summary>
      protected void ZM1B64( short GX_JID )
      {
         if ( ( GX_JID == 22 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z769Cupones_Descripcion = T001B9_A769Cupones_Descripcion[0];
               Z770Cupones_Estado = T001B9_A770Cupones_Estado[0];
               Z771Cupones_FechaDesde = T001B9_A771Cupones_FechaDesde[0];
               Z772Cupones_FechaHasta = T001B9_A772Cupones_FechaHasta[0];
               Z787Cupones_MarcaCodigo = T001B9_A787Cupones_MarcaCodigo[0];
            }
            else
            {
               Z769Cupones_Descripcion = A769Cupones_Descripcion;
               Z770Cupones_Estado = A770Cupones_Estado;
               Z771Cupones_FechaDesde = A771Cupones_FechaDesde;
               Z772Cupones_FechaHasta = A772Cupones_FechaHasta;
               Z787Cupones_MarcaCodigo = A787Cupones_MarcaCodigo;
            }
         }
         if ( GX_JID == -22 )
         {
            Z768Cupones_ID = A768Cupones_ID;
            Z769Cupones_Descripcion = A769Cupones_Descripcion;
            Z770Cupones_Estado = A770Cupones_Estado;
            Z771Cupones_FechaDesde = A771Cupones_FechaDesde;
            Z772Cupones_FechaHasta = A772Cupones_FechaHasta;
            Z787Cupones_MarcaCodigo = A787Cupones_MarcaCodigo;
            Z5tbCountry = A5tbCountry;
            Z791Cupones_Cantidad = A791Cupones_Cantidad;
            Z40000GXC1 = A40000GXC1;
         }
      }

      /// <summary>
      /// Sets the modal-independent state. The country field is disabled and its value is always
      /// taken from AV9tbCountry. Gx_BScreen is reset to 0, and the second delete button is
      /// disabled.
      /// </summary>
      protected void standaloneNotModal( )
      {
         GXACUPONES_MARCACODIGO_html1B64( ) ;
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         imgBtn_delete2_Enabled = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         // Cursors 4, 7 and 8 all use A5tbCountry as a parameter, so it must be set here before
         // any load or check runs.
         A5tbCountry = AV9tbCountry;
         AssignAttri("", false, "A5tbCountry", A5tbCountry);
      }

      /// <summary>
      /// Sets enable rules from the current mode. Cupones_ID is editable only when IsIns() is true.
      /// The Estado combo is disabled on insert and enabled otherwise. The brand combo is disabled
      /// on update. The enter button is disabled in "DSP".
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsIns( )  )
         {
            edtCupones_ID_Enabled = 1;
            AssignProp("", false, edtCupones_ID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCupones_ID_Enabled), 5, 0), true);
         }
         else
         {
            edtCupones_ID_Enabled = 0;
            AssignProp("", false, edtCupones_ID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCupones_ID_Enabled), 5, 0), true);
         }
         if ( IsIns( )  )
         {
            cmbCupones_Estado.Enabled = 0;
            AssignProp("", false, cmbCupones_Estado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCupones_Estado.Enabled), 5, 0), true);
         }
         else
         {
            cmbCupones_Estado.Enabled = 1;
            AssignProp("", false, cmbCupones_Estado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCupones_Estado.Enabled), 5, 0), true);
         }
         if ( IsUpd( )  )
         {
            dynCupones_MarcaCodigo.Enabled = 0;
            AssignProp("", false, dynCupones_MarcaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynCupones_MarcaCodigo.Enabled), 5, 0), true);
         }
         else
         {
            dynCupones_MarcaCodigo.Enabled = 1;
            AssignProp("", false, dynCupones_MarcaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynCupones_MarcaCodigo.Enabled), 5, 0), true);
         }
         // These blocks repeat the rules above with the same outcome. Running them twice leaves
         // the controls in the same state.
         if ( ! IsIns( )  )
         {
            edtCupones_ID_Enabled = 0;
            AssignProp("", false, edtCupones_ID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCupones_ID_Enabled), 5, 0), true);
         }
         if ( IsIns( )  )
         {
            cmbCupones_Estado.Enabled = 0;
            AssignProp("", false, cmbCupones_Estado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCupones_Estado.Enabled), 5, 0), true);
         }
         if ( IsUpd( )  )
         {
            dynCupones_MarcaCodigo.Enabled = 0;
            AssignProp("", false, dynCupones_MarcaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynCupones_MarcaCodigo.Enabled), 5, 0), true);
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            imgBtn_enter2_Enabled = 0;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
         else
         {
            imgBtn_enter2_Enabled = 1;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
         // Outside insert, the key comes from AV8Cupones_ID and is marked non-null, so the key
         // control is never the source of the key there.
         if ( ! IsIns( )  )
         {
            A768Cupones_ID = AV8Cupones_ID;
            n768Cupones_ID = false;
            AssignAttri("", false, "A768Cupones_ID", A768Cupones_ID);
         }
         // On insert, a blank Estado defaults to "IN". The check needs Gx_BScreen to be 0, and
         // CheckExtendedTable1B64 sets it to 1 before calling this method, so validation never
         // applies the default.
         if ( ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A770Cupones_Estado)) ) && ( Gx_BScreen == 0 ) )
         {
            A770Cupones_Estado = "IN";
            n770Cupones_Estado = false;
            AssignAttri("", false, "A770Cupones_Estado", A770Cupones_Estado);
         }
         // On insert outside validation, the aggregate values are reread and O791Cupones_Cantidad
         // is synced with the result. For a key that has no row yet, both values come out as 0.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            /* Using cursor T001B7 */
            pr_default.execute(4, new Object[] {A5tbCountry, n768Cupones_ID, A768Cupones_ID});
            if ( (pr_default.getStatus(4) != 101) )
            {
               A791Cupones_Cantidad = T001B7_A791Cupones_Cantidad[0];
               A40000GXC1 = T001B7_A40000GXC1[0];
               n40000GXC1 = T001B7_n40000GXC1[0];
            }
            else
            {
               A791Cupones_Cantidad = 0;
               AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
               A40000GXC1 = 0;
               n40000GXC1 = false;
               AssignAttri("", false, "A40000GXC1", StringUtil.LTrimStr( (decimal)(A40000GXC1), 9, 0));
            }
            O791Cupones_Cantidad = A791Cupones_Cantidad;
            AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
            pr_default.close(4);
         }
      }

      /// <summary>
      /// Reads the header by country and Cupones_ID through cursor 8. On a hit it sets RcdFound64
      /// to 1 and copies each column with its null flag, sending the dates formatted as
      /// "99/99/9999". It then snapshots the values with ZM1B64(-22). On a miss RcdFound64 is left
      /// as it was. OnLoadActions1B64 runs in both cases.
      /// </summary>
      protected void Load1B64( )
      {
         /* Using cursor T001B12 */
         pr_default.execute(8, new Object[] {A5tbCountry, n768Cupones_ID, A768Cupones_ID});
         if ( (pr_default.getStatus(8) != 101) )
         {
            RcdFound64 = 1;
            A769Cupones_Descripcion = T001B12_A769Cupones_Descripcion[0];
            n769Cupones_Descripcion = T001B12_n769Cupones_Descripcion[0];
            AssignAttri("", false, "A769Cupones_Descripcion", A769Cupones_Descripcion);
            A770Cupones_Estado = T001B12_A770Cupones_Estado[0];
            n770Cupones_Estado = T001B12_n770Cupones_Estado[0];
            AssignAttri("", false, "A770Cupones_Estado", A770Cupones_Estado);
            A771Cupones_FechaDesde = T001B12_A771Cupones_FechaDesde[0];
            n771Cupones_FechaDesde = T001B12_n771Cupones_FechaDesde[0];
            AssignAttri("", false, "A771Cupones_FechaDesde", context.localUtil.Format(A771Cupones_FechaDesde, "99/99/9999"));
            A772Cupones_FechaHasta = T001B12_A772Cupones_FechaHasta[0];
            n772Cupones_FechaHasta = T001B12_n772Cupones_FechaHasta[0];
            AssignAttri("", false, "A772Cupones_FechaHasta", context.localUtil.Format(A772Cupones_FechaHasta, "99/99/9999"));
            A787Cupones_MarcaCodigo = T001B12_A787Cupones_MarcaCodigo[0];
            n787Cupones_MarcaCodigo = T001B12_n787Cupones_MarcaCodigo[0];
            AssignAttri("", false, "A787Cupones_MarcaCodigo", A787Cupones_MarcaCodigo);
            A791Cupones_Cantidad = T001B12_A791Cupones_Cantidad[0];
            A40000GXC1 = T001B12_A40000GXC1[0];
            n40000GXC1 = T001B12_n40000GXC1[0];
            ZM1B64( -22) ;
         }
         pr_default.close(8);
         OnLoadActions1B64( ) ;
      }

      /// <summary>
      /// Syncs O791Cupones_Cantidad with the loaded A791Cupones_Cantidad, which is the same pairing
      /// CONFIRM_1B77 keeps for each row.
      /// </summary>
      protected void OnLoadActions1B64( )
      {
         O791Cupones_Cantidad = A791Cupones_Cantidad;
         AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
      }

      /// <summary>
      /// Validates the header. Setting Gx_BScreen to 1 first makes standaloneModal skip its insert
      /// defaults and its own reread. Each failed check sets AnyError and moves the focus, and
      /// later checks still run, so the focus ends on the last failing control.
      /// </summary>
      protected void CheckExtendedTable1B64( )
      {
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         // Cursor 7 checks that A5tbCountry exists; status 101 raises the 'Pais' foreign-key
         // error.
         pr_default.execute(7, new Object[] {A5tbCountry});
         if ( (pr_default.getStatus(7) == 101) )
         {
            GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(7);
         /* Using cursor T001B7 */
         pr_default.execute(4, new Object[] {A5tbCountry, n768Cupones_ID, A768Cupones_ID});
         if ( (pr_default.getStatus(4) != 101) )
         {
            A791Cupones_Cantidad = T001B7_A791Cupones_Cantidad[0];
            A40000GXC1 = T001B7_A40000GXC1[0];
            n40000GXC1 = T001B7_n40000GXC1[0];
         }
         else
         {
            A791Cupones_Cantidad = 0;
            AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
            A40000GXC1 = 0;
            n40000GXC1 = false;
            AssignAttri("", false, "A40000GXC1", StringUtil.LTrimStr( (decimal)(A40000GXC1), 9, 0));
         }
         pr_default.close(4);
         // A date passes the range check if it is DateTime.MinValue or on or after 1753-01-01,
         // with time ignored. For example, 1700-05-01 fails it. MinValue passes this check and is
         // then rejected by the required check that follows.
         if ( ! ( ( A771Cupones_FechaDesde == DateTime.MinValue ) || ( DateTimeUtil.ResetTime ( A771Cupones_FechaDesde ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha Desde fuera de rango", "OutOfRange", 1, "CUPONES_FECHADESDE");
            AnyError = 1;
            GX_FocusControl = edtCupones_FechaDesde_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( ! ( DateTime.MinValue == A771Cupones_FechaDesde ) ) )
         {
            GX_msglist.addItem("Debe ingresar fecha Desde", 1, "CUPONES_FECHADESDE");
            AnyError = 1;
            GX_FocusControl = edtCupones_FechaDesde_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // FechaHasta gets the same pair of range and required checks. No check here compares it
         // with FechaDesde.
         if ( ! ( ( A772Cupones_FechaHasta == DateTime.MinValue ) || ( DateTimeUtil.ResetTime ( A772Cupones_FechaHasta ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha Hasta fuera de rango", "OutOfRange", 1, "CUPONES_FECHAHASTA");
            AnyError = 1;
            GX_FocusControl = edtCupones_FechaHasta_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( ! ( DateTime.MinValue == A772Cupones_FechaHasta ) ) )
         {
            GX_msglist.addItem("Debe ingresar fecha Hasta", 1, "CUPONES_FECHAHASTA");
            AnyError = 1;
            GX_FocusControl = edtCupones_FechaHasta_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // After RTrim, a brand code made only of spaces counts as empty and is rejected.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( A787Cupones_MarcaCodigo)) ) )
         {
            GX_msglist.addItem("Debe Ingresar Marca", 1, "CUPONES_MARCACODIGO");
            AnyError = 1;
            GX_FocusControl = dynCupones_MarcaCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Closes the two cursors CheckExtendedTable1B64 uses, in the same way CONFIRM_1B77 pairs the
      /// check and close calls for grid rows.
      /// </summary>
      protected void CloseExtendedTableCursors1B64( )
      {
         pr_default.close(7);
         pr_default.close(4);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a country lookup with a short array literal. When the country exists the output is
      /// [[]], and when cursor 9 reports 101 it is [[],101]. It also adds the 'Pais' error to the
      /// message list.
      /// </summary>
      protected void gxLoad_23( string A5tbCountry )
      {
         /* Using cursor T001B13 */
         pr_default.execute(9, new Object[] {A5tbCountry});
         if ( (pr_default.getStatus(9) == 101) )
         {
            GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(9) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(9);
      }

      /// <summary>
      /// Answers an aggregate lookup with both values quoted. For example, A791Cupones_Cantidad 5
      /// and A40000GXC1 1200 give [["5","1200"]], and no row gives [["0","0"],101]. The cursor uses
      /// the two parameters, which shadow the fields of the same names, together with the field
      /// n768Cupones_ID.
      /// </summary>
      protected void gxLoad_24( string A5tbCountry ,
                                string A768Cupones_ID )
      {
         /* Using cursor T001B15 */
         pr_default.execute(10, new Object[] {A5tbCountry, n768Cupones_ID, A768Cupones_ID});
         if ( (pr_default.getStatus(10) != 101) )
         {
            A791Cupones_Cantidad = T001B15_A791Cupones_Cantidad[0];
            A40000GXC1 = T001B15_A40000GXC1[0];
            n40000GXC1 = T001B15_n40000GXC1[0];
         }
         else
         {
            A791Cupones_Cantidad = 0;
            AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
            A40000GXC1 = 0;
            n40000GXC1 = false;
            AssignAttri("", false, "A40000GXC1", StringUtil.LTrimStr( (decimal)(A40000GXC1), 9, 0));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         // A791Cupones_Cantidad is formatted with length 4 and A40000GXC1 with length 9, both with
         // no decimals, and each is run through EncodeJSConstant.
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A791Cupones_Cantidad), 4, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A40000GXC1), 9, 0, ".", "")))+"\"") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(10) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(10);
      }

      /// <summary>
      /// Checks only whether the key exists: RcdFound64 is set to 1 or 0, and no column values are
      /// copied.
      /// </summary>
      protected void GetKey1B64( )
      {
         /* Using cursor T001B11 */
         pr_default.execute(11, new Object[] {A5tbCountry, n768Cupones_ID, A768Cupones_ID});
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound64 = 1;
         }
         else
         {
            RcdFound64 = 0;
         }
         pr_default.close(11);
      }
   }
}
