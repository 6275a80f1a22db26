using System;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// trnvalrero
   /// </summary>
   public partial class trnvalrero : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void init_default_properties( )
      {
         edtavTitulo_Internalname = "vTITULO";
         imgBtn_first_Internalname = "BTN_FIRST";
         imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
         imgBtn_previous_Internalname = "BTN_PREVIOUS";
         imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
         imgBtn_next_Internalname = "BTN_NEXT";
         imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
         imgBtn_last_Internalname = "BTN_LAST";
         imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
         imgBtn_select_Internalname = "BTN_SELECT";
         imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
         imgBtn_cancel2_Internalname = "BTN_CANCEL2";
         imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
         divSectiontoolbar_Internalname = "SECTIONTOOLBAR";
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         lblTextblockvalrero_vin_Internalname = "TEXTBLOCKVALRERO_VIN";
         edtValreRo_VIN_Internalname = "VALRERO_VIN";
         lblTextblockvalrero_user_first_name_Internalname = "TEXTBLOCKVALRERO_USER_FIRST_NAME";
         edtValreRo_user_First_Name_Internalname = "VALRERO_USER_FIRST_NAME";
         lblTextblockvalrero_user_last_name_Internalname = "TEXTBLOCKVALRERO_USER_LAST_NAME";
         edtValreRo_user_Last_Name_Internalname = "VALRERO_USER_LAST_NAME";
         lblTextblockvalrero_user_id_card_Internalname = "TEXTBLOCKVALRERO_USER_ID_CARD";
         edtValreRo_user_id_card_Internalname = "VALRERO_USER_ID_CARD";
         lblTextblockvalrero_user_id_validity_date_Internalname = "TEXTBLOCKVALRERO_USER_ID_VALIDITY_DATE";
         edtValreRo_user_id_validity_date_Internalname = "VALRERO_USER_ID_VALIDITY_DATE";
         lblTextblockvalrero_user_email_Internalname = "TEXTBLOCKVALRERO_USER_EMAIL";
         edtValreRo_user_email_Internalname = "VALRERO_USER_EMAIL";
         lblTextblockvalrero_user_phone_Internalname = "TEXTBLOCKVALRERO_USER_PHONE";
         edtValreRo_user_phone_Internalname = "VALRERO_USER_PHONE";
         lblTextblockvalrero_dealer_code_Internalname = "TEXTBLOCKVALRERO_DEALER_CODE";
         edtValreRo_dealer_code_Internalname = "VALRERO_DEALER_CODE";
         lblTextblockvalrero_dealer_code2_Internalname = "TEXTBLOCKVALRERO_DEALER_CODE2";
         edtValreRo_user_id_comuna_Internalname = "VALRERO_USER_ID_COMUNA";
         lblTextblockvalrero_protect_Internalname = "TEXTBLOCKVALRERO_PROTECT";
         cmbValreRo_Protect_Internalname = "VALRERO_PROTECT";
         lblTextblockvalrero_warranty_start_date_Internalname = "TEXTBLOCKVALRERO_WARRANTY_START_DATE";
         edtValreRo_warranty_start_date_Internalname = "VALRERO_WARRANTY_START_DATE";
         lblTextblockvalrero_fecha_Internalname = "TEXTBLOCKVALRERO_FECHA";
         edtValreRo_Fecha_Internalname = "VALRERO_FECHA";
         lblTextblockvalrero_hora_Internalname = "TEXTBLOCKVALRERO_HORA";
         edtValreRo_Hora_Internalname = "VALRERO_HORA";
         lblTextblockvalrero_tipo_Internalname = "TEXTBLOCKVALRERO_TIPO";
         edtValreRo_Tipo_Internalname = "VALRERO_TIPO";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtValreRo_FolioActa_Internalname = "VALRERO_FOLIOACTA";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         cmbValreRo_Estado_Internalname = "VALRERO_ESTADO";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         tblTable3_Internalname = "TABLE3";
         Form.Internalname = "FORM";
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MACOCSS", false);
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "ValreRo Datos";
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         cmbValreRo_Estado_Jsonclick = "";
         cmbValreRo_Estado.Enabled = 1;
         edtValreRo_FolioActa_Jsonclick = "";
         edtValreRo_FolioActa_Enabled = 1;
         edtValreRo_Tipo_Jsonclick = "";
         edtValreRo_Tipo_Enabled = 1;
         edtValreRo_Hora_Jsonclick = "";
         edtValreRo_Hora_Enabled = 1;
         edtValreRo_Fecha_Jsonclick = "";
         edtValreRo_Fecha_Enabled = 1;
         edtValreRo_warranty_start_date_Jsonclick = "";
         edtValreRo_warranty_start_date_Enabled = 1;
         cmbValreRo_Protect_Jsonclick = "";
         cmbValreRo_Protect.Enabled = 1;
         edtValreRo_user_id_comuna_Jsonclick = "";
         edtValreRo_user_id_comuna_Enabled = 1;
         edtValreRo_dealer_code_Jsonclick = "";
         edtValreRo_dealer_code_Enabled = 1;
         edtValreRo_user_phone_Jsonclick = "";
         edtValreRo_user_phone_Enabled = 1;
         edtValreRo_user_email_Jsonclick = "";
         edtValreRo_user_email_Enabled = 1;
         edtValreRo_user_id_validity_date_Jsonclick = "";
         edtValreRo_user_id_validity_date_Enabled = 1;
         edtValreRo_user_id_card_Jsonclick = "";
         edtValreRo_user_id_card_Enabled = 1;
         edtValreRo_user_Last_Name_Jsonclick = "";
         edtValreRo_user_Last_Name_Enabled = 1;
         edtValreRo_user_First_Name_Jsonclick = "";
         edtValreRo_user_First_Name_Enabled = 1;
         edtValreRo_VIN_Jsonclick = "";
         edtValreRo_VIN_Enabled = 1;
         imgBtn_delete2_separator_Visible = 1;
         imgBtn_delete2_Enabled = 1;
         imgBtn_delete2_Visible = 1;
         imgBtn_cancel2_separator_Visible = 1;
         imgBtn_cancel2_Visible = 1;
         imgBtn_enter2_separator_Visible = 1;
         imgBtn_enter2_Enabled = 1;
         imgBtn_enter2_Visible = 1;
         imgBtn_select_separator_Visible = 1;
         imgBtn_select_Visible = 1;
         imgBtn_last_separator_Visible = 1;
         imgBtn_last_Visible = 1;
         imgBtn_next_separator_Visible = 1;
         imgBtn_next_Visible = 1;
         imgBtn_previous_separator_Visible = 1;
         imgBtn_previous_Visible = 1;
         imgBtn_first_separator_Visible = 1;
         imgBtn_first_Visible = 1;
         edtavTitulo_Jsonclick = "";
         edtavTitulo_Backstyle = -1;
         edtavTitulo_Backcolor = (int)(0x919195) ;
         edtavTitulo_Enabled = 0;
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void init_web_controls( )
      {
         cmbValreRo_Protect.Name = "VALRERO_PROTECT";
         cmbValreRo_Protect.WebTags = "";
         cmbValreRo_Protect.addItem("1", "Si", 0);
         cmbValreRo_Protect.addItem("0", "No", 0);
         if ( cmbValreRo_Protect.ItemCount > 0 )
         {
            A927ValreRo_Protect = (short)(Math.Round(NumberUtil.Val( cmbValreRo_Protect.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A927ValreRo_Protect), 1, 0))), "."), 18, MidpointRounding.ToEven));
            n927ValreRo_Protect = false;
            AssignAttri("", false, "A927ValreRo_Protect", StringUtil.Str( (decimal)(A927ValreRo_Protect), 1, 0));
         }
         cmbValreRo_Estado.Name = "VALRERO_ESTADO";
         cmbValreRo_Estado.WebTags = "";
         cmbValreRo_Estado.addItem("US", "USUARIO", 0);
         cmbValreRo_Estado.addItem("AK", "IXVALIO", 0);
         cmbValreRo_Estado.addItem("DC", "DOCUMENTO", 0);
         cmbValreRo_Estado.addItem("AC", "ACTA", 0);
         cmbValreRo_Estado.addItem("EN", "ENVIADO", 0);
         if ( cmbValreRo_Estado.ItemCount > 0 )
         {
            A980ValreRo_Estado = cmbValreRo_Estado.getValidValue(A980ValreRo_Estado);
            n980ValreRo_Estado = false;
            AssignAttri("", false, "A980ValreRo_Estado", A980ValreRo_Estado);
         }
      }

      protected bool IsIns( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override void InitializeDynEvents( )
      {
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'AV8tbcountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'AV7ValreRo_VIN',fld:'vVALRERO_VIN',pic:'',type:'char'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'}]");
         setEventMetadata("ENTER",",oparms:[]}");
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         setEventMetadata("VALID_VALRERO_VIN","{handler:'Valid_Valrero_vin',iparms:[]");
         setEventMetadata("VALID_VALRERO_VIN",",oparms:[]}");
         setEventMetadata("VALID_VALRERO_USER_ID_VALIDITY_DATE","{handler:'Valid_Valrero_user_id_validity_date',iparms:[]");
         setEventMetadata("VALID_VALRERO_USER_ID_VALIDITY_DATE",",oparms:[]}");
         setEventMetadata("VALID_VALRERO_WARRANTY_START_DATE","{handler:'Valid_Valrero_warranty_start_date',iparms:[]");
         setEventMetadata("VALID_VALRERO_WARRANTY_START_DATE",",oparms:[]}");
         setEventMetadata("VALID_VALRERO_FECHA","{handler:'Valid_Valrero_fecha',iparms:[]");
         setEventMetadata("VALID_VALRERO_FECHA",",oparms:[]}");
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected override void CloseCursors( )
      {
         pr_default.close(1);
      }
#if TRNVALRERO_COORDINATES
      // A second copy of fields trnvalrero.cs declares: kept out of the build.
      #region "coordinates"
      short A927ValreRo_Protect ;
      short edtavTitulo_Backstyle ;
      int edtavTitulo_Enabled ;
      int imgBtn_first_Visible ;
      int imgBtn_first_separator_Visible ;
      int imgBtn_previous_Visible ;
      int imgBtn_previous_separator_Visible ;
      int imgBtn_next_Visible ;
      int imgBtn_next_separator_Visible ;
      int imgBtn_last_Visible ;
      int imgBtn_last_separator_Visible ;
      int imgBtn_select_Visible ;
      int imgBtn_select_separator_Visible ;
      int imgBtn_enter2_Visible ;
      int imgBtn_enter2_Enabled ;
      int imgBtn_enter2_separator_Visible ;
      int imgBtn_cancel2_Visible ;
      int imgBtn_cancel2_separator_Visible ;
      int imgBtn_delete2_Visible ;
      int imgBtn_delete2_Enabled ;
      int imgBtn_delete2_separator_Visible ;
      int edtValreRo_VIN_Enabled ;
      int edtValreRo_user_First_Name_Enabled ;
      int edtValreRo_user_Last_Name_Enabled ;
      int edtValreRo_user_id_card_Enabled ;
      int edtValreRo_user_id_validity_date_Enabled ;
      int edtValreRo_user_email_Enabled ;
      int edtValreRo_user_phone_Enabled ;
      int edtValreRo_dealer_code_Enabled ;
      int edtValreRo_user_id_comuna_Enabled ;
      int edtValreRo_warranty_start_date_Enabled ;
      int edtValreRo_Fecha_Enabled ;
      int edtValreRo_Hora_Enabled ;
      int edtValreRo_Tipo_Enabled ;
      int edtValreRo_FolioActa_Enabled ;
      int bttBtn_enter_Visible ;
      int bttBtn_cancel_Visible ;
      int bttBtn_delete_Visible ;
      int edtavTitulo_Backcolor ;
      string AV8tbcountry ;
      string AV7ValreRo_VIN ;
      string Gx_mode ;
      string edtValreRo_VIN_Internalname ;
      string cmbValreRo_Protect_Internalname ;
      string A980ValreRo_Estado ;
      string cmbValreRo_Estado_Internalname ;
      string tblTable3_Internalname ;
      string edtavTitulo_Internalname ;
      string edtavTitulo_Jsonclick ;
      string tblTablemain_Internalname ;
      string tblTabletoolbar_Internalname ;
      string divSectiontoolbar_Internalname ;
      string imgBtn_first_Internalname ;
      string imgBtn_first_separator_Internalname ;
      string imgBtn_previous_Internalname ;
      string imgBtn_previous_separator_Internalname ;
      string imgBtn_next_Internalname ;
      string imgBtn_next_separator_Internalname ;
      string imgBtn_last_Internalname ;
      string imgBtn_last_separator_Internalname ;
      string imgBtn_select_Internalname ;
      string imgBtn_select_separator_Internalname ;
      string imgBtn_enter2_Internalname ;
      string imgBtn_enter2_separator_Internalname ;
      string imgBtn_cancel2_Internalname ;
      string imgBtn_cancel2_separator_Internalname ;
      string imgBtn_delete2_Internalname ;
      string imgBtn_delete2_separator_Internalname ;
      string grpGroupdata_Internalname ;
      string tblTable1_Internalname ;
      string tblTable2_Internalname ;
      string lblTextblockvalrero_vin_Internalname ;
      string edtValreRo_VIN_Jsonclick ;
      string lblTextblockvalrero_user_first_name_Internalname ;
      string edtValreRo_user_First_Name_Internalname ;
      string edtValreRo_user_First_Name_Jsonclick ;
      string lblTextblockvalrero_user_last_name_Internalname ;
      string edtValreRo_user_Last_Name_Internalname ;
      string edtValreRo_user_Last_Name_Jsonclick ;
      string lblTextblockvalrero_user_id_card_Internalname ;
      string edtValreRo_user_id_card_Internalname ;
      string edtValreRo_user_id_card_Jsonclick ;
      string lblTextblockvalrero_user_id_validity_date_Internalname ;
      string edtValreRo_user_id_validity_date_Internalname ;
      string edtValreRo_user_id_validity_date_Jsonclick ;
      string lblTextblockvalrero_user_email_Internalname ;
      string edtValreRo_user_email_Internalname ;
      string edtValreRo_user_email_Jsonclick ;
      string lblTextblockvalrero_user_phone_Internalname ;
      string edtValreRo_user_phone_Internalname ;
      string edtValreRo_user_phone_Jsonclick ;
      string lblTextblockvalrero_dealer_code_Internalname ;
      string edtValreRo_dealer_code_Internalname ;
      string edtValreRo_dealer_code_Jsonclick ;
      string lblTextblockvalrero_dealer_code2_Internalname ;
      string edtValreRo_user_id_comuna_Internalname ;
      string edtValreRo_user_id_comuna_Jsonclick ;
      string lblTextblockvalrero_protect_Internalname ;
      string cmbValreRo_Protect_Jsonclick ;
      string lblTextblockvalrero_warranty_start_date_Internalname ;
      string edtValreRo_warranty_start_date_Internalname ;
      string edtValreRo_warranty_start_date_Jsonclick ;
      string lblTextblockvalrero_fecha_Internalname ;
      string edtValreRo_Fecha_Internalname ;
      string edtValreRo_Fecha_Jsonclick ;
      string lblTextblockvalrero_hora_Internalname ;
      string edtValreRo_Hora_Internalname ;
      string edtValreRo_Hora_Jsonclick ;
      string lblTextblockvalrero_tipo_Internalname ;
      string edtValreRo_Tipo_Internalname ;
      string edtValreRo_Tipo_Jsonclick ;
      string lblTextblock2_Internalname ;
      string edtValreRo_FolioActa_Internalname ;
      string edtValreRo_FolioActa_Jsonclick ;
      string lblTextblock1_Internalname ;
      string cmbValreRo_Estado_Jsonclick ;
      string bttBtn_enter_Internalname ;
      string bttBtn_cancel_Internalname ;
      string bttBtn_delete_Internalname ;
      string A5tbCountry ;
      bool n927ValreRo_Protect ;
      bool n980ValreRo_Estado ;
      GXWebForm Form ;
      GXCombobox cmbValreRo_Protect ;
      GXCombobox cmbValreRo_Estado ;
      IDataStoreProvider pr_default ;
      #endregion
#endif
   }
}
