/*
 * Builds the per-row HTML control names for grid 100 of a GeneXus web page by joining a fixed
 * uppercase prefix with a row index string. The two methods write the same 39 shared
 * `*_Internalname` fields with the same prefixes and in the same order. The only difference is the
 * index field each one reads: `sGXsfl_100_idx` or `sGXsfl_100_fel_idx`. Each call overwrites every
 * field, so the fields only ever hold the names of the last row prepared. The index field must
 * therefore hold the wanted row's value before the call, and any code that reads these names must
 * run before the next call.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using System.Web.UI;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   public partial class consultaactaentrega : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Uses the current value of `sGXsfl_100_idx` as the row suffix. If that string holds 0003,
      /// `edtActa_Folio_Internalname` becomes ACTA_FOLIO_0003. If it is empty, every name is just
      /// its bare prefix ending in an underscore.
      /// </summary>
      protected void SubsflControlProps_1002( )
      {
         // Plain string concatenation with no separator beyond the prefix's own trailing
         // underscore. Two rows only get different names if their index strings differ.
         edtActa_R13_Correo_Internalname = "ACTA_R13_CORREO_"+sGXsfl_100_idx ;
         edtActa_ErrorRobot_Internalname = "ACTA_ERRORROBOT_"+sGXsfl_100_idx ;
         edtActa_TGT_MJGI_Internalname = "ACTA_TGT_MJGI_"+sGXsfl_100_idx ;
         edtActa_PlacaPatente_Internalname = "ACTA_PLACAPATENTE_"+sGXsfl_100_idx ;
         edtActa_CEDT_HDL_Internalname = "ACTA_CEDT_HDL_"+sGXsfl_100_idx ;
         // Prefixes beginning with a lowercase v sit alongside the ACTA_ prefixes in the same
         // scheme. Each prefix differs from the others, so names stay distinct within a row.
         edtavImgpdf_Internalname = "vIMGPDF_"+sGXsfl_100_idx ;
         edtavImgmantencion_Internalname = "vIMGMANTENCION_"+sGXsfl_100_idx ;
         edttbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_100_idx ;
         edtavImgupdate_Internalname = "vIMGUPDATE_"+sGXsfl_100_idx ;
         edtavImgdisplay_Internalname = "vIMGDISPLAY_"+sGXsfl_100_idx ;
         edtavImglog_Internalname = "vIMGLOG_"+sGXsfl_100_idx ;
         edtActa_Folio_Internalname = "ACTA_FOLIO_"+sGXsfl_100_idx ;
         edtavImgcar_Internalname = "vIMGCAR_"+sGXsfl_100_idx ;
         edtActa_TGT_FGNR_Internalname = "ACTA_TGT_FGNR_"+sGXsfl_100_idx ;
         edtActa_TGT_FZGKOMM_Internalname = "ACTA_TGT_FZGKOMM_"+sGXsfl_100_idx ;
         edtavImgws_ixvalio_Internalname = "vIMGWS_IXVALIO_"+sGXsfl_100_idx ;
         edtActa_TGT_FABFAB_Internalname = "ACTA_TGT_FABFAB_"+sGXsfl_100_idx ;
         edtActa_TGT_MODBEZ_Internalname = "ACTA_TGT_MODBEZ_"+sGXsfl_100_idx ;
         edtavImgcupon_Internalname = "vIMGCUPON_"+sGXsfl_100_idx ;
         edtActa_TGT_MODELL_Internalname = "ACTA_TGT_MODELL_"+sGXsfl_100_idx ;
         edtavActa_tgt_hdl_Internalname = "vACTA_TGT_HDL_"+sGXsfl_100_idx ;
         edtavImgupdatehdl_Internalname = "vIMGUPDATEHDL_"+sGXsfl_100_idx ;
         // Combo-box fields (`cmb…`) get their names the same way as edit fields (`edt…`). The
         // field's type has no effect on the name.
         cmbActa_RC13_Tratamiento_Internalname = "ACTA_RC13_TRATAMIENTO_"+sGXsfl_100_idx ;
         edtavImgimprime_Internalname = "vIMGIMPRIME_"+sGXsfl_100_idx ;
         edtActa_RC13_IdCliente_Internalname = "ACTA_RC13_IDCLIENTE_"+sGXsfl_100_idx ;
         edtActa_RC13_Nombres_Internalname = "ACTA_RC13_NOMBRES_"+sGXsfl_100_idx ;
         edtActa_RC13_Apellidos_Internalname = "ACTA_RC13_APELLIDOS_"+sGXsfl_100_idx ;
         edtActa_Fecha_Internalname = "ACTA_FECHA_"+sGXsfl_100_idx ;
         edtActa_Hora_Internalname = "ACTA_HORA_"+sGXsfl_100_idx ;
         edtavImgestado_Internalname = "vIMGESTADO_"+sGXsfl_100_idx ;
         cmbActa_Estado_Internalname = "ACTA_ESTADO_"+sGXsfl_100_idx ;
         edtActa_Ixvalio_Internalname = "ACTA_IXVALIO_"+sGXsfl_100_idx ;
         cmbActa_Combustible_Internalname = "ACTA_COMBUSTIBLE_"+sGXsfl_100_idx ;
         edtavImgr14_Internalname = "vIMGR14_"+sGXsfl_100_idx ;
         edtavImgimagen_Internalname = "vIMGIMAGEN_"+sGXsfl_100_idx ;
         // `cmbavTop_Internalname` follows the lowercase v pattern with prefix vTOP_.
         cmbavTop_Internalname = "vTOP_"+sGXsfl_100_idx ;
         edtavImgenvio_Internalname = "vIMGENVIO_"+sGXsfl_100_idx ;
         cmbActa_Cupones_Reclamado_Internalname = "ACTA_CUPONES_RECLAMADO_"+sGXsfl_100_idx ;
         // The last assignment for the row. After this method returns, all 39 fields refer to the
         // same index.
         edtavImglogic_Internalname = "vIMGLOGIC_"+sGXsfl_100_idx ;
      }

      /// <summary>
      /// Mirror of `SubsflControlProps_1002` that takes its suffix from `sGXsfl_100_fel_idx`
      /// instead. Calling either method replaces the names the other one set, because they share
      /// the same fields.
      /// </summary>
      protected void SubsflControlProps_fel_1002( )
      {
         // The prefix list and its order must stay identical to the method above. Otherwise a
         // control named by one method will not match the name given by the other for the same
         // index.
         edtActa_R13_Correo_Internalname = "ACTA_R13_CORREO_"+sGXsfl_100_fel_idx ;
         edtActa_ErrorRobot_Internalname = "ACTA_ERRORROBOT_"+sGXsfl_100_fel_idx ;
         edtActa_TGT_MJGI_Internalname = "ACTA_TGT_MJGI_"+sGXsfl_100_fel_idx ;
         edtActa_PlacaPatente_Internalname = "ACTA_PLACAPATENTE_"+sGXsfl_100_fel_idx ;
         edtActa_CEDT_HDL_Internalname = "ACTA_CEDT_HDL_"+sGXsfl_100_fel_idx ;
         edtavImgpdf_Internalname = "vIMGPDF_"+sGXsfl_100_fel_idx ;
         edtavImgmantencion_Internalname = "vIMGMANTENCION_"+sGXsfl_100_fel_idx ;
         edttbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_100_fel_idx ;
         edtavImgupdate_Internalname = "vIMGUPDATE_"+sGXsfl_100_fel_idx ;
         edtavImgdisplay_Internalname = "vIMGDISPLAY_"+sGXsfl_100_fel_idx ;
         edtavImglog_Internalname = "vIMGLOG_"+sGXsfl_100_fel_idx ;
         edtActa_Folio_Internalname = "ACTA_FOLIO_"+sGXsfl_100_fel_idx ;
         edtavImgcar_Internalname = "vIMGCAR_"+sGXsfl_100_fel_idx ;
         edtActa_TGT_FGNR_Internalname = "ACTA_TGT_FGNR_"+sGXsfl_100_fel_idx ;
         edtActa_TGT_FZGKOMM_Internalname = "ACTA_TGT_FZGKOMM_"+sGXsfl_100_fel_idx ;
         edtavImgws_ixvalio_Internalname = "vIMGWS_IXVALIO_"+sGXsfl_100_fel_idx ;
         edtActa_TGT_FABFAB_Internalname = "ACTA_TGT_FABFAB_"+sGXsfl_100_fel_idx ;
         edtActa_TGT_MODBEZ_Internalname = "ACTA_TGT_MODBEZ_"+sGXsfl_100_fel_idx ;
         edtavImgcupon_Internalname = "vIMGCUPON_"+sGXsfl_100_fel_idx ;
         edtActa_TGT_MODELL_Internalname = "ACTA_TGT_MODELL_"+sGXsfl_100_fel_idx ;
         edtavActa_tgt_hdl_Internalname = "vACTA_TGT_HDL_"+sGXsfl_100_fel_idx ;
         edtavImgupdatehdl_Internalname = "vIMGUPDATEHDL_"+sGXsfl_100_fel_idx ;
         cmbActa_RC13_Tratamiento_Internalname = "ACTA_RC13_TRATAMIENTO_"+sGXsfl_100_fel_idx ;
         edtavImgimprime_Internalname = "vIMGIMPRIME_"+sGXsfl_100_fel_idx ;
         edtActa_RC13_IdCliente_Internalname = "ACTA_RC13_IDCLIENTE_"+sGXsfl_100_fel_idx ;
         edtActa_RC13_Nombres_Internalname = "ACTA_RC13_NOMBRES_"+sGXsfl_100_fel_idx ;
         edtActa_RC13_Apellidos_Internalname = "ACTA_RC13_APELLIDOS_"+sGXsfl_100_fel_idx ;
         edtActa_Fecha_Internalname = "ACTA_FECHA_"+sGXsfl_100_fel_idx ;
         edtActa_Hora_Internalname = "ACTA_HORA_"+sGXsfl_100_fel_idx ;
         edtavImgestado_Internalname = "vIMGESTADO_"+sGXsfl_100_fel_idx ;
         cmbActa_Estado_Internalname = "ACTA_ESTADO_"+sGXsfl_100_fel_idx ;
         edtActa_Ixvalio_Internalname = "ACTA_IXVALIO_"+sGXsfl_100_fel_idx ;
         cmbActa_Combustible_Internalname = "ACTA_COMBUSTIBLE_"+sGXsfl_100_fel_idx ;
         edtavImgr14_Internalname = "vIMGR14_"+sGXsfl_100_fel_idx ;
         edtavImgimagen_Internalname = "vIMGIMAGEN_"+sGXsfl_100_fel_idx ;
         cmbavTop_Internalname = "vTOP_"+sGXsfl_100_fel_idx ;
         edtavImgenvio_Internalname = "vIMGENVIO_"+sGXsfl_100_fel_idx ;
         cmbActa_Cupones_Reclamado_Internalname = "ACTA_CUPONES_RECLAMADO_"+sGXsfl_100_fel_idx ;
         // Closes the mirrored list. A control added to one method has to be added here too, or
         // its name keeps whatever suffix was last written.
         edtavImglogic_Internalname = "vIMGLOGIC_"+sGXsfl_100_fel_idx ;
      }

   }

}
