/*
 * Part of a web page class that walks header records one at a time, makes every header control
 * read-only, and reads and writes accessory rows keyed by the pair Acta_TGT_FGNR and AccCodigo.
 * Data moves through shared fields: A-prefixed fields hold current values, n-prefixed flags mark
 * nulls, Z-prefixed fields keep the snapshot taken when a row was read, and RcdFound1, RcdFound3
 * and AnyError carry results between steps. A write goes from Insert0R3 or Update0R3 through
 * validation, a concurrency check against the Z snapshot and a cursor write, and each step is
 * skipped once AnyError is nonzero. All database access runs through numbered pr_default cursors.
 */
using System;
using GeneXus.Application;
using GeneXus.Db;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class viewactaentrega : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Opens the header scan on cursor 16 and loads the first row's key. RcdFound1 becomes 1 when
      /// a row came back (any status other than 101) and 0 otherwise. ScanNext0R1 continues on the
      /// same cursor and ScanEnd0R1 closes it, so a caller loops while RcdFound1 is 1.
      /// </summary>
      public void ScanStart0R1( )
      {
         /* Scan By routine */
         /* Using cursor T000R18 */
         pr_default.execute(16);
         // Reset before the status test so an empty result leaves RcdFound1 at 0 and
         // A18Acta_TGT_FGNR unchanged.
         RcdFound1 = 0;
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound1 = 1;
            A18Acta_TGT_FGNR = T000R18_A18Acta_TGT_FGNR[0];
            // AssignAttri sends the new key value to the client-side copy of the attribute, so the
            // page shows the row just read.
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
         }
      }

      /// <summary>
      /// Reads the next row from cursor 16, so it depends on ScanStart0R1 having executed that
      /// cursor first. A found or missing row is handled the same way as in the start routine.
      /// </summary>
      protected void ScanNext0R1( )
      {
         /* Scan next routine */
         pr_default.readNext(16);
         RcdFound1 = 0;
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound1 = 1;
            A18Acta_TGT_FGNR = T000R18_A18Acta_TGT_FGNR[0];
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
         }
      }

      protected void ScanEnd0R1( )
      {
         // Releases cursor 16. After this, the scan can only continue once ScanStart0R1 runs
         // again.
         pr_default.close(16);
      }

      /// <summary>
      /// This rule hook and the five that follow have no statements, so calling any of them changes
      /// no field and never sets AnyError.
      /// </summary>
      protected void AfterConfirm0R1( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0R1( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0R1( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0R1( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0R1( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0R1( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Makes the header form read-only. Each control's Enabled flag is set to 0, and the same
      /// value, formatted by LTrimStr as "0" (up to 5 digits, no decimals), is pushed to the
      /// browser with AssignProp. Combo boxes, dynamic combos and check boxes keep the flag on the
      /// control object rather than in a separate _Enabled field. A new header control needs its
      /// own pair of lines here, or it keeps whatever enabled state it had.
      /// </summary>
      protected void DisableAttributes0R1( )
      {
         edtavTitulo_Enabled = 0;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
         edtActa_Folio_Enabled = 0;
         AssignProp("", false, edtActa_Folio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Folio_Enabled), 5, 0), true);
         edtActa_Fecha_Enabled = 0;
         AssignProp("", false, edtActa_Fecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Fecha_Enabled), 5, 0), true);
         edtActa_TGT_HDL_Enabled = 0;
         AssignProp("", false, edtActa_TGT_HDL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_HDL_Enabled), 5, 0), true);
         edtActa_Hora_Enabled = 0;
         AssignProp("", false, edtActa_Hora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Hora_Enabled), 5, 0), true);
         edtActa_CEDT_HDL_Enabled = 0;
         AssignProp("", false, edtActa_CEDT_HDL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_CEDT_HDL_Enabled), 5, 0), true);
         edtActa_TGT_AGENT_Enabled = 0;
         AssignProp("", false, edtActa_TGT_AGENT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_AGENT_Enabled), 5, 0), true);
         edtActa_TGT_FGNR_Enabled = 0;
         AssignProp("", false, edtActa_TGT_FGNR_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_FGNR_Enabled), 5, 0), true);
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtActa_TGT_FABFAB_Enabled = 0;
         AssignProp("", false, edtActa_TGT_FABFAB_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_FABFAB_Enabled), 5, 0), true);
         edtActa_TGT_FZGKOMM_Enabled = 0;
         AssignProp("", false, edtActa_TGT_FZGKOMM_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_FZGKOMM_Enabled), 5, 0), true);
         edtActa_TGT_MODELL_Enabled = 0;
         AssignProp("", false, edtActa_TGT_MODELL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_MODELL_Enabled), 5, 0), true);
         edtActa_TGT_MODBEZ_Enabled = 0;
         AssignProp("", false, edtActa_TGT_MODBEZ_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_MODBEZ_Enabled), 5, 0), true);
         edtActa_TGT_MJGI_Enabled = 0;
         AssignProp("", false, edtActa_TGT_MJGI_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_MJGI_Enabled), 5, 0), true);
         edtActa_TVDescripcion_Enabled = 0;
         AssignProp("", false, edtActa_TVDescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TVDescripcion_Enabled), 5, 0), true);
         edtActa_KM_Enabled = 0;
         AssignProp("", false, edtActa_KM_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_KM_Enabled), 5, 0), true);
         edtActa_NroFactura_Enabled = 0;
         AssignProp("", false, edtActa_NroFactura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_NroFactura_Enabled), 5, 0), true);
         edtActa_PlacaPatente_Enabled = 0;
         AssignProp("", false, edtActa_PlacaPatente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_PlacaPatente_Enabled), 5, 0), true);
         edtActa_FechaReg_Enabled = 0;
         AssignProp("", false, edtActa_FechaReg_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_FechaReg_Enabled), 5, 0), true);
         cmbActa_RC13_Tratamiento.Enabled = 0;
         AssignProp("", false, cmbActa_RC13_Tratamiento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbActa_RC13_Tratamiento.Enabled), 5, 0), true);
         edtActa_RC13_Nombres_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Nombres_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Nombres_Enabled), 5, 0), true);
         edtActa_RC13_IdCliente_Enabled = 0;
         AssignProp("", false, edtActa_RC13_IdCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_IdCliente_Enabled), 5, 0), true);
         edtActa_RC13_Apellidos_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Apellidos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Apellidos_Enabled), 5, 0), true);
         edtActa_RC13_Direccion_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Direccion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Direccion_Enabled), 5, 0), true);
         edtActa_RC13_Correo_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Correo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Correo_Enabled), 5, 0), true);
         edtActa_RC13_Ciudad_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Ciudad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Ciudad_Enabled), 5, 0), true);
         dynActa_RC13_ComunaId.Enabled = 0;
         AssignProp("", false, dynActa_RC13_ComunaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynActa_RC13_ComunaId.Enabled), 5, 0), true);
         edtActa_RC13_Celular_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Celular_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Celular_Enabled), 5, 0), true);
         edtActa_RC13_ComunaNombre_Enabled = 0;
         AssignProp("", false, edtActa_RC13_ComunaNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_ComunaNombre_Enabled), 5, 0), true);
         edtActa_RC13_Telefono_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Telefono_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Telefono_Enabled), 5, 0), true);
         edtActa_RC13_ComunaCarlos_Enabled = 0;
         AssignProp("", false, edtActa_RC13_ComunaCarlos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_ComunaCarlos_Enabled), 5, 0), true);
         cmbActa_Combustible.Enabled = 0;
         AssignProp("", false, cmbActa_Combustible_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbActa_Combustible.Enabled), 5, 0), true);
         edtActa_RC13_Vendedor_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Vendedor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Vendedor_Enabled), 5, 0), true);
         edtActa_CEDT_NroFactura_Enabled = 0;
         AssignProp("", false, edtActa_CEDT_NroFactura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_CEDT_NroFactura_Enabled), 5, 0), true);
         edtActa_CEDT_FchFactura_Enabled = 0;
         AssignProp("", false, edtActa_CEDT_FchFactura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_CEDT_FchFactura_Enabled), 5, 0), true);
         edtActa_ServerFecha_Enabled = 0;
         AssignProp("", false, edtActa_ServerFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_ServerFecha_Enabled), 5, 0), true);
         edtActa_ServerHora_Enabled = 0;
         AssignProp("", false, edtActa_ServerHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_ServerHora_Enabled), 5, 0), true);
         cmbActa_Cupones_Reclamado.Enabled = 0;
         AssignProp("", false, cmbActa_Cupones_Reclamado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbActa_Cupones_Reclamado.Enabled), 5, 0), true);
         edtActa_TGT_FZGART_Enabled = 0;
         AssignProp("", false, edtActa_TGT_FZGART_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_FZGART_Enabled), 5, 0), true);
         chkActa_RetiraCliente.Enabled = 0;
         AssignProp("", false, chkActa_RetiraCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkActa_RetiraCliente.Enabled), 5, 0), true);
         edtActa_RetiraNombre_Enabled = 0;
         AssignProp("", false, edtActa_RetiraNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RetiraNombre_Enabled), 5, 0), true);
         edtActa_RetiraCedula_Enabled = 0;
         AssignProp("", false, edtActa_RetiraCedula_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RetiraCedula_Enabled), 5, 0), true);
         edtActa_ContactoNombre_Enabled = 0;
         AssignProp("", false, edtActa_ContactoNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_ContactoNombre_Enabled), 5, 0), true);
         edtActa_ContactoCorreo_Enabled = 0;
         AssignProp("", false, edtActa_ContactoCorreo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_ContactoCorreo_Enabled), 5, 0), true);
         edtActa_ContactoCelular_Enabled = 0;
         AssignProp("", false, edtActa_ContactoCelular_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_ContactoCelular_Enabled), 5, 0), true);
         edtActa_GarantiaExtendida_Enabled = 0;
         AssignProp("", false, edtActa_GarantiaExtendida_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_GarantiaExtendida_Enabled), 5, 0), true);
         edtActa_Mantencion_Enabled = 0;
         AssignProp("", false, edtActa_Mantencion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Mantencion_Enabled), 5, 0), true);
         chkActa_AceptaLegal.Enabled = 0;
         AssignProp("", false, chkActa_AceptaLegal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkActa_AceptaLegal.Enabled), 5, 0), true);
         chkActa_AceptaNotificaciones.Enabled = 0;
         AssignProp("", false, chkActa_AceptaNotificaciones_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkActa_AceptaNotificaciones.Enabled), 5, 0), true);
         chkActa_AceptaOtro.Enabled = 0;
         AssignProp("", false, chkActa_AceptaOtro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkActa_AceptaOtro.Enabled), 5, 0), true);
         chkActa_AceptaGarantia.Enabled = 0;
         AssignProp("", false, chkActa_AceptaGarantia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkActa_AceptaGarantia.Enabled), 5, 0), true);
         chkActa_AceptaConstancia.Enabled = 0;
         AssignProp("", false, chkActa_AceptaConstancia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkActa_AceptaConstancia.Enabled), 5, 0), true);
         edtActa_Observacion_Enabled = 0;
         AssignProp("", false, edtActa_Observacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Observacion_Enabled), 5, 0), true);
         edtActa_Usuario_Enabled = 0;
         AssignProp("", false, edtActa_Usuario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Usuario_Enabled), 5, 0), true);
         edtActa_Ixvalio_Enabled = 0;
         AssignProp("", false, edtActa_Ixvalio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Ixvalio_Enabled), 5, 0), true);
         cmbActa_Estado.Enabled = 0;
         AssignProp("", false, cmbActa_Estado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbActa_Estado.Enabled), 5, 0), true);
      }

      /// <summary>
      /// Copies values into the Z snapshot that CheckOptimisticConcurrency0R3 later compares
      /// against. GX_JID 82 or 0 copies the three non-key fields: from the T000R5 row buffer
      /// outside insert mode, and from the current A fields in insert mode. GX_JID -82 copies the
      /// current A fields, including both key parts. Any other value copies nothing.
      /// </summary>
      protected void ZM0R3( short GX_JID )
      {
         if ( ( GX_JID == 82 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the snapshot must show what the database held when the row was
            // read, so it comes from the buffer that getByPrimaryKey0R3 filled rather than from
            // fields the user may have edited.
            if ( ! IsIns( ) )
            {
               Z41Acta_Acc_Nombre = T000R5_A41Acta_Acc_Nombre[0];
               Z412Acta_Acc_Orden = T000R5_A412Acta_Acc_Orden[0];
               Z40AccTicket = T000R5_A40AccTicket[0];
            }
            else
            {
               // In insert mode no row was read, so the values about to be written become the
               // baseline.
               Z41Acta_Acc_Nombre = A41Acta_Acc_Nombre;
               Z412Acta_Acc_Orden = A412Acta_Acc_Orden;
               Z40AccTicket = A40AccTicket;
            }
         }
         if ( GX_JID == -82 )
         {
            Z18Acta_TGT_FGNR = A18Acta_TGT_FGNR;
            Z41Acta_Acc_Nombre = A41Acta_Acc_Nombre;
            Z412Acta_Acc_Orden = A412Acta_Acc_Orden;
            Z40AccTicket = A40AccTicket;
            Z20AccCodigo = A20AccCodigo;
         }
      }

      /// <summary>
      /// The name and order columns of accessory grid 324 are display-only in every mode. The last
      /// AssignProp argument follows !bGXsfl_324_Refreshing, so it depends on whether that grid is
      /// being refreshed.
      /// </summary>
      protected void standaloneNotModal0R3( )
      {
         edtActa_Acc_Nombre_Enabled = 0;
         AssignProp("", false, edtActa_Acc_Nombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Acc_Nombre_Enabled), 5, 0), !bGXsfl_324_Refreshing);
         edtActa_Acc_Orden_Enabled = 0;
         AssignProp("", false, edtActa_Acc_Orden_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Acc_Orden_Enabled), 5, 0), !bGXsfl_324_Refreshing);
      }

      /// <summary>
      /// AccCodigo is half of the key that every accessory cursor here uses, so it can be typed
      /// only in "INS" mode. Any other mode, "DSP" included, disables it.
      /// </summary>
      protected void standaloneModal0R3( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtAccCodigo_Enabled = 0;
            AssignProp("", false, edtAccCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAccCodigo_Enabled), 5, 0), !bGXsfl_324_Refreshing);
         }
         else
         {
            edtAccCodigo_Enabled = 1;
            AssignProp("", false, edtAccCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAccCodigo_Enabled), 5, 0), !bGXsfl_324_Refreshing);
         }
      }

      /// <summary>
      /// Reads the row for the current key pair through cursor 17. When a row is found, it copies
      /// the three nullable non-key fields with their null flags and then snapshots everything with
      /// ZM0R3(-82). RcdFound3 is set only when a row comes back; on a miss, it and the A fields
      /// keep their earlier values.
      /// </summary>
      protected void Load0R3( )
      {
         /* Using cursor T000R19 */
         pr_default.execute(17, new Object[] {A18Acta_TGT_FGNR, A20AccCodigo});
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound3 = 1;
            A41Acta_Acc_Nombre = T000R19_A41Acta_Acc_Nombre[0];
            n41Acta_Acc_Nombre = T000R19_n41Acta_Acc_Nombre[0];
            A412Acta_Acc_Orden = T000R19_A412Acta_Acc_Orden[0];
            n412Acta_Acc_Orden = T000R19_n412Acta_Acc_Orden[0];
            A40AccTicket = T000R19_A40AccTicket[0];
            n40AccTicket = T000R19_n40AccTicket[0];
            // Taken after the copies so the Z fields match exactly what was just loaded.
            ZM0R3( -82) ;
         }
         pr_default.close(17);
         // OnLoadActions0R3 runs on both a hit and a miss, and it has no statements.
         OnLoadActions0R3( ) ;
      }

      protected void OnLoadActions0R3( )
      {
      }

      /// <summary>
      /// Runs after BeforeValidate0R3 in both write paths. It clears nIsDirty_3, sets Gx_BScreen to
      /// 1 and sends it to the client as a one-digit string, then reapplies the AccCodigo enable
      /// rule for the current mode.
      /// </summary>
      protected void CheckExtendedTable0R3( )
      {
         nIsDirty_3 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal0R3( ) ;
      }

      /// <summary>
      /// No statements; Insert0R3 and Update0R3 call it on every path as their last step.
      /// </summary>
      protected void CloseExtendedTableCursors0R3( )
      {
      }

      protected void enableDisable0R3( )
      {
      }

      /// <summary>
      /// Checks whether the key pair exists, using cursor 18. Unlike Load0R3, it sets RcdFound3 to
      /// 0 on a miss and copies no field, so it tests a key without touching the current values.
      /// </summary>
      protected void GetKey0R3( )
      {
         /* Using cursor T000R20 */
         pr_default.execute(18, new Object[] {A18Acta_TGT_FGNR, A20AccCodigo});
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound3 = 1;
         }
         else
         {
            RcdFound3 = 0;
         }
         pr_default.close(18);
      }

      /// <summary>
      /// Fetches the row for Acta_TGT_FGNR and AccCodigo through cursor 3 (T000R5) and makes it the
      /// current row. On a hit, ZM0R3(82) snapshots, then the non-key fields and AccCodigo are
      /// copied in, and Load0R3 runs while Gx_mode is temporarily "DSP" before the saved mode is
      /// restored. On a miss, the non-key fields are reset instead.
      /// </summary>
      protected void getByPrimaryKey0R3( )
      {
         /* Using cursor T000R5 */
         pr_default.execute(3, new Object[] {A18Acta_TGT_FGNR, A20AccCodigo});
         if ( (pr_default.getStatus(3) != 101) )
         {
            // Outside insert mode this snapshot comes straight from the T000R5 buffer. Its place
            // before the copies matters only in insert mode, where it captures the A fields as
            // they were before this read.
            ZM0R3( 82) ;
            RcdFound3 = 1;
            InitializeNonKey0R3( ) ;
            A41Acta_Acc_Nombre = T000R5_A41Acta_Acc_Nombre[0];
            n41Acta_Acc_Nombre = T000R5_n41Acta_Acc_Nombre[0];
            A412Acta_Acc_Orden = T000R5_A412Acta_Acc_Orden[0];
            n412Acta_Acc_Orden = T000R5_n412Acta_Acc_Orden[0];
            A40AccTicket = T000R5_A40AccTicket[0];
            n40AccTicket = T000R5_n40AccTicket[0];
            A20AccCodigo = T000R5_A20AccCodigo[0];
            Z18Acta_TGT_FGNR = A18Acta_TGT_FGNR;
            Z20AccCodigo = A20AccCodigo;
            // sMode3 holds the caller's mode so the switch to "DSP" lasts only for Load0R3.
            // Without the restore, later steps would see display mode.
            sMode3 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0R3( ) ;
            Gx_mode = sMode3;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound3 = 0;
            InitializeNonKey0R3( ) ;
            sMode3 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // Called while the mode is "DSP", so for a missing key AccCodigo ends up disabled even
            // if the caller was inserting. For example, a caller in "INS" gives
            // StrCmp("DSP","INS") != 0, so edtAccCodigo_Enabled becomes 0, and nothing re-enables
            // it after the mode is restored.
            standaloneModal0R3( ) ;
            Gx_mode = sMode3;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Display and delete modes also lock the rest of the row's fields.
         if ( IsDsp() || IsDlt() )
         {
            DisableAttributes0R3( ) ;
         }
         // Cursor 3 stays open while Load0R3 reads through its own cursor 17, and it is closed
         // here on both paths.
         pr_default.close(3);
      }

      /// <summary>
      /// Re-reads the stored row through cursor 2 (T000R4) and compares it with the Z snapshot. The
      /// check is skipped in insert mode, where there is no earlier read to compare against. Status
      /// 103 is reported as a locked record. Status 101, or any difference in name, order or
      /// ticket, is reported as a changed record, and the old and current values of each differing
      /// field go to the log. Either case sets AnyError to 1, which stops the write in Insert0R3
      /// and Update0R3.
      /// </summary>
      protected void CheckOptimisticConcurrency0R3( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T000R4 */
            pr_default.execute(2, new Object[] {A18Acta_TGT_FGNR, A20AccCodigo});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ActaEntregaAccesorios"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Example: the snapshot holds Acta_Acc_Orden 3, but the stored row now has 4. The
               // third condition is true, the log gets "Old: " with 3 and "Current: " with 4, and
               // the save is refused.
               if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z41Acta_Acc_Nombre, T000R4_A41Acta_Acc_Nombre[0]) != 0 ) || ( Z412Acta_Acc_Orden != T000R4_A412Acta_Acc_Orden[0] ) || ( Z40AccTicket != T000R4_A40AccTicket[0] ) )
               {
                  if ( StringUtil.StrCmp(Z41Acta_Acc_Nombre, T000R4_A41Acta_Acc_Nombre[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_Acc_Nombre");
                     GXUtil.WriteLogRaw("Old: ",Z41Acta_Acc_Nombre);
                     GXUtil.WriteLogRaw("Current: ",T000R4_A41Acta_Acc_Nombre[0]);
                  }
                  if ( Z412Acta_Acc_Orden != T000R4_A412Acta_Acc_Orden[0] )
                  {
                     GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_Acc_Orden");
                     GXUtil.WriteLogRaw("Old: ",Z412Acta_Acc_Orden);
                     GXUtil.WriteLogRaw("Current: ",T000R4_A412Acta_Acc_Orden[0]);
                  }
                  if ( Z40AccTicket != T000R4_A40AccTicket[0] )
                  {
                     GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"AccTicket");
                     GXUtil.WriteLogRaw("Old: ",Z40AccTicket);
                     GXUtil.WriteLogRaw("Current: ",T000R4_A40AccTicket[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ActaEntregaAccesorios"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
                  return  ;
               }
            }
         }
      }

      /// <summary>
      /// Inserts the accessory row. Each step runs only while AnyError is 0: BeforeValidate0R3,
      /// CheckExtendedTable0R3, ZM0R3(0), the concurrency check, AfterConfirm0R3 and
      /// BeforeInsert0R3, and then the write through cursor 19.
      /// </summary>
      protected void Insert0R3( )
      {
         BeforeValidate0R3( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0R3( ) ;
         }
         if ( AnyError == 0 )
         {
            // In insert mode ZM0R3(0) copies the current A fields into Z, so the baseline equals
            // the values about to be written.
            ZM0R3( 0) ;
            CheckOptimisticConcurrency0R3( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0R3( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0R3( ) ;
                  // The write below passes each nullable field as its n flag followed by its
                  // value, together with both key parts.
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000R21 */
                     pr_default.execute(19, new Object[] {A18Acta_TGT_FGNR, n41Acta_Acc_Nombre, A41Acta_Acc_Nombre, n412Acta_Acc_Orden, A412Acta_Acc_Orden, n40AccTicket, A40AccTicket, A20AccCodigo});
                     pr_default.close(19);
                     // Marks ActaEntregaAccesorios as updated in the smart cache, so cached reads
                     // of that table are not reused after the write.
                     pr_default.SmartCacheProvider.SetUpdated("ActaEntregaAccesorios");
                     // Status 1 from the insert is treated as a duplicate primary key, meaning the
                     // key pair already exists.
                     if ( (pr_default.getStatus(19) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        /* Save values for previous() function. */
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     // Reached when BeforeInsert0R3 set AnyError, so the user sees a general
                     // unexpected-error message.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // After a failed concurrency check, Load0R3 copies the stored values back into the
               // fields when cursor 17 finds the row, and refreshes the snapshot with them.
               Load0R3( ) ;
            }
            // Runs whenever validation passed, whether or not the write succeeded.
            EndLevel0R3( ) ;
         }
         CloseExtendedTableCursors0R3( ) ;
      }

      /// <summary>
      /// Updates the accessory row. It follows the same chain as Insert0R3, but the write uses
      /// cursor 20 and happens only when nIsMod_3 or nIsDirty_3 is nonzero.
      /// </summary>
      protected void Update0R3( )
      {
         BeforeValidate0R3( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0R3( ) ;
         }
         // When validation passed, CheckExtendedTable0R3 has just set nIsDirty_3 to 0, so this
         // test then rests on nIsMod_3 alone. An unchanged row is not written, and EndLevel0R3 is
         // skipped.
         if ( ( nIsMod_3 != 0 ) || ( nIsDirty_3 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency0R3( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm0R3( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate0R3( ) ;
                     // The update passes the non-key values with their null flags first and the
                     // two key parts last, the same pair that located the row.
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T000R22 */
                        pr_default.execute(20, new Object[] {n41Acta_Acc_Nombre, A41Acta_Acc_Nombre, n412Acta_Acc_Orden, A412Acta_Acc_Orden, n40AccTicket, A40AccTicket, A18Acta_TGT_FGNR, A20AccCodigo});
                        pr_default.close(20);
                        // Marks the table as updated in the smart cache, so cached reads are
                        // refreshed after the change.
                        pr_default.SmartCacheProvider.SetUpdated("ActaEntregaAccesorios");
                        // Status 103 from the write is reported as a locked record.
                        if ( (pr_default.getStatus(20) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ActaEntregaAccesorios"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        // DeferredUpdate0R3 has no statements, so what follows depends only on
                        // AnyError as set above.
                        DeferredUpdate0R3( ) ;
                        if ( AnyError == 0 )
                        {
                           /* Save values for previous() function. */
                           if ( AnyError == 0 )
                           {
                              // Re-reading the row refreshes the A fields and, through ZM0R3, the
                              // Z snapshot, so a later save compares against the values just
                              // written.
                              getByPrimaryKey0R3( ) ;
                           }
                        }
                        else
                        {
                           // Reached by any earlier error in this branch, including the lock
                           // status, so a locked row also gets this message.
                           GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                           AnyError = 1;
                        }
                     }
                  }
               }
               EndLevel0R3( ) ;
            }
         }
         CloseExtendedTableCursors0R3( ) ;
      }

      /// <summary>
      /// No statements; Update0R3 calls it right after the write and before testing AnyError.
      /// </summary>
      protected void DeferredUpdate0R3( )
      {
      }

   }
}
