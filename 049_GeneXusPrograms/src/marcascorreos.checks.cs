/*
 * Runs the server-side validation and loading for a web form that edits one header record, keyed
 * by country (A5tbCountry) and brand code (A21MarcaCodigo), together with a grid of e-mail rows.
 * Values read through the numbered cursors of pr_default go into A fields, and each one is
 * mirrored to the client with AssignAttri or AssignProp. Copies of earlier values are kept in the
 * Z and O fields so the next request can compare against them. Any check that fails adds a message
 * to GX_msglist and sets the shared AnyError flag, which later steps test before they go on.
 * Gx_mode holds the current mode (INS, UPD, DLT or DSP), and Gx_BScreen decides whether the insert
 * defaults are applied.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Xml;
namespace GeneXus.Programs
{
	public partial class marcascorreos : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Goes through the grid rows while nGXsfl_132_idx is below the posted row count
		/// nRC_GXsfl_132. Each row's exists, modified and deleted flags decide whether it is
		/// checked as an insert, an update or a delete. A failing row sets AnyError but does not
		/// stop the loop, so every row gets its messages in the same request.
		/// </summary>
		protected void CONFIRM_0U43( )
		{
			nGXsfl_132_idx = 0;
			while ( nGXsfl_132_idx < nRC_GXsfl_132 )
			{
				ReadRow0U43( ) ;
				// A row that neither exists nor was modified gets no validation, but its values
				// are still posted back further down.
				if ( ( nRcdExists_43 == 0 ) && ( nIsMod_43 == 0 ) )
				{
				}
				else
				{
					GetKey0U43( ) ;
					// A row that is not marked as existing and not deleted is new. GetKey0U43 has
					// just set RcdFound43, so a key that is already stored is reported as a
					// duplicate.
					if ( ( nRcdExists_43 == 0 ) && ( nRcdDeleted_43 == 0 ) )
					{
						if ( RcdFound43 == 0 )
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							BeforeValidate0U43( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0U43( ) ;
								CloseExtendedTableCursors0U43( ) ;
								if ( AnyError == 0 )
								{
									// IsConfirmed is set to 1 only when both BeforeValidate0U43
									// and the extended-table check leave AnyError at 0.
									IsConfirmed = 1;
									AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
								}
							}
						}
						else
						{
							// The control id ends with the row suffix, so the message and the
							// focus land on this row's e-mail cell rather than on the grid as a
							// whole.
							GXCCtl = "MARCACCORREO_" + sGXsfl_132_idx;
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
							AnyError = 1;
							GX_FocusControl = edtMarcaCCorreo_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// Rows that exist or are flagged deleted: found and deleted runs the
						// delete controls, found and modified runs update validation, and not
						// found without a delete flag is an error. A row that is not found but is
						// flagged deleted passes without a message.
						if ( RcdFound43 != 0 )
						{
							if ( nRcdDeleted_43 != 0 )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								// In delete mode the stored row is fetched and loaded before
								// validation, so the delete controls work on database values and
								// not on the values that were posted.
								getByPrimaryKey0U43( ) ;
								Load0U43( ) ;
								BeforeValidate0U43( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0U43( ) ;
								}
							}
							else
							{
								if ( nIsMod_43 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									BeforeValidate0U43( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0U43( ) ;
										CloseExtendedTableCursors0U43( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
											AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
										}
									}
								}
							}
						}
						else
						{
							if ( nRcdDeleted_43 == 0 )
							{
								GXCCtl = "MARCACCORREO_" + sGXsfl_132_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtMarcaCCorreo_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// The current, Z and O values and the three row flags are written back for each
				// row so the next round trip can rebuild the row's state. The checkbox values are
				// normalised: only "N" stays "N", and anything else, including an empty string, is
				// posted as "S".
				ChangePostValue( edtMarcaCCorreo_Internalname, A571MarcaCCorreo) ;
				ChangePostValue( cmbMarcaCTipo_Internalname, StringUtil.RTrim( A572MarcaCTipo)) ;
				ChangePostValue( chkMarcaCReporte_Internalname, StringUtil.StrCmp(A855MarcaCReporte, "N")==0 ? "N" : "S") ;
				ChangePostValue( chkMarcaCTgt_Internalname, StringUtil.StrCmp(A856MarcaCTgt, "N")==0 ? "N" : "S") ;
				ChangePostValue( chkMarcaCWsIxvalio_Internalname, StringUtil.StrCmp(A857MarcaCWsIxvalio, "N")==0 ? "N" : "S") ;
				ChangePostValue( "ZT_Z571MarcaCCorreo_"+sGXsfl_132_idx, Z571MarcaCCorreo) ;
				ChangePostValue( "ZT_Z857MarcaCWsIxvalio_"+sGXsfl_132_idx, StringUtil.RTrim( Z857MarcaCWsIxvalio)) ;
				ChangePostValue( "ZT_Z856MarcaCTgt_"+sGXsfl_132_idx, StringUtil.RTrim( Z856MarcaCTgt)) ;
				ChangePostValue( "ZT_Z855MarcaCReporte_"+sGXsfl_132_idx, StringUtil.RTrim( Z855MarcaCReporte)) ;
				ChangePostValue( "ZT_Z572MarcaCTipo_"+sGXsfl_132_idx, StringUtil.RTrim( Z572MarcaCTipo)) ;
				ChangePostValue( "T571MarcaCCorreo_"+sGXsfl_132_idx, O571MarcaCCorreo) ;
				ChangePostValue( "T572MarcaCTipo_"+sGXsfl_132_idx, StringUtil.RTrim( O572MarcaCTipo)) ;
				ChangePostValue( "T855MarcaCReporte_"+sGXsfl_132_idx, StringUtil.RTrim( O855MarcaCReporte)) ;
				ChangePostValue( "T856MarcaCTgt_"+sGXsfl_132_idx, StringUtil.RTrim( O856MarcaCTgt)) ;
				ChangePostValue( "T857MarcaCWsIxvalio_"+sGXsfl_132_idx, StringUtil.RTrim( O857MarcaCWsIxvalio)) ;
				ChangePostValue( "nRcdDeleted_43_"+sGXsfl_132_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_43), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_43_"+sGXsfl_132_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_43), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_43_"+sGXsfl_132_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_43), 4, 0, ",", ""))) ;
				// The Enabled state of each cell is posted back only for rows that were modified.
				if ( nIsMod_43 != 0 )
				{
					ChangePostValue( "MARCACCORREO_"+sGXsfl_132_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMarcaCCorreo_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "MARCACTIPO_"+sGXsfl_132_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbMarcaCTipo.Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "MARCACREPORTE_"+sGXsfl_132_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkMarcaCReporte.Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "MARCACTGT_"+sGXsfl_132_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkMarcaCTgt.Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "MARCACWSAAK_"+sGXsfl_132_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkMarcaCWsIxvalio.Enabled), 5, 0, ".", ""))) ;
				}
			}
		}

		protected void ResetCaption0U0( )
		{
		}

		/// <summary>
		/// Builds the group caption from the session value "MARCAS" plus " &gt; Correos ", keeping
		/// only the part after the first "&gt;".
		/// </summary>
		protected void E110U2( )
		{
			/* Start Routine */
			returnInSub = false;
			AV8titulo = ((string)AV11WebSession.Get("MARCAS")) + " > Correos ";
			AssignAttri("", false, "AV8titulo", AV8titulo);
			// Worked example: the session value "Auto" gives the 15-character title "Auto >
			// Correos ". If StringSearch returns 6 for ">", the position becomes 7 and the length
			// becomes 15 - 6 = 9, so the caption is the 9 characters that start at position 7.
			AV9tituloPosicion = (short)(StringUtil.StringSearch( AV8titulo, ">", 1)+1);
			AssignAttri("", false, "AV9tituloPosicion", StringUtil.LTrimStr( (decimal)(AV9tituloPosicion), 4, 0));
			AV10tituloHasta = (short)(StringUtil.Len( AV8titulo)-(AV9tituloPosicion-1));
			AssignAttri("", false, "AV10tituloHasta", StringUtil.LTrimStr( (decimal)(AV10tituloHasta), 4, 0));
			grpGroupdata_Caption = StringUtil.Substring( AV8titulo, AV9tituloPosicion, AV10tituloHasta);
			AssignProp("", false, grpGroupdata_Internalname, "Caption", grpGroupdata_Caption, true);
		}

		/// <summary>
		/// Takes the snapshot of old values used for later comparison. When called with 34 or 0
		/// outside insert mode, it copies them from the T000U5 cursor buffer, which must already be
		/// filled. In insert mode it copies the current A values instead.
		/// </summary>
		protected void ZM0U42( short GX_JID )
		{
			if ( ( GX_JID == 34 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( )  )
				{
					Z850MarcaCorreoGtia = T000U5_A850MarcaCorreoGtia[0];
					Z851MarcaCorreoGtia2 = T000U5_A851MarcaCorreoGtia2[0];
					Z877MarcaCorreoGtia3 = T000U5_A877MarcaCorreoGtia3[0];
					Z852MarcaCorreoPDF = T000U5_A852MarcaCorreoPDF[0];
					Z853MarcaCorreoCedula = T000U5_A853MarcaCorreoCedula[0];
					Z854MarcaCorreoFoto = T000U5_A854MarcaCorreoFoto[0];
					Z998MarcaCorreoGtia4 = T000U5_A998MarcaCorreoGtia4[0];
					Z999MarcaCorreoGtia5 = T000U5_A999MarcaCorreoGtia5[0];
					Z1000MarcaCorreoGtia6 = T000U5_A1000MarcaCorreoGtia6[0];
					Z1001MarcaCorreoGtia7 = T000U5_A1001MarcaCorreoGtia7[0];
					Z881MarcaMantencion = T000U5_A881MarcaMantencion[0];
					Z28CorreosCodigo = T000U5_A28CorreosCodigo[0];
				}
				else
				{
					Z850MarcaCorreoGtia = A850MarcaCorreoGtia;
					Z851MarcaCorreoGtia2 = A851MarcaCorreoGtia2;
					Z877MarcaCorreoGtia3 = A877MarcaCorreoGtia3;
					Z852MarcaCorreoPDF = A852MarcaCorreoPDF;
					Z853MarcaCorreoCedula = A853MarcaCorreoCedula;
					Z854MarcaCorreoFoto = A854MarcaCorreoFoto;
					Z998MarcaCorreoGtia4 = A998MarcaCorreoGtia4;
					Z999MarcaCorreoGtia5 = A999MarcaCorreoGtia5;
					Z1000MarcaCorreoGtia6 = A1000MarcaCorreoGtia6;
					Z1001MarcaCorreoGtia7 = A1001MarcaCorreoGtia7;
					Z881MarcaMantencion = A881MarcaMantencion;
					Z28CorreosCodigo = A28CorreosCodigo;
				}
			}
			// Load0U42 calls this with -34 right after reading a row. That branch copies every
			// loaded A value into Z, including the key fields and the description, which the 34/0
			// branch leaves alone.
			if ( GX_JID == -34 )
			{
				Z850MarcaCorreoGtia = A850MarcaCorreoGtia;
				Z851MarcaCorreoGtia2 = A851MarcaCorreoGtia2;
				Z877MarcaCorreoGtia3 = A877MarcaCorreoGtia3;
				Z852MarcaCorreoPDF = A852MarcaCorreoPDF;
				Z853MarcaCorreoCedula = A853MarcaCorreoCedula;
				Z854MarcaCorreoFoto = A854MarcaCorreoFoto;
				Z998MarcaCorreoGtia4 = A998MarcaCorreoGtia4;
				Z999MarcaCorreoGtia5 = A999MarcaCorreoGtia5;
				Z1000MarcaCorreoGtia6 = A1000MarcaCorreoGtia6;
				Z1001MarcaCorreoGtia7 = A1001MarcaCorreoGtia7;
				Z881MarcaMantencion = A881MarcaMantencion;
				Z5tbCountry = A5tbCountry;
				Z28CorreosCodigo = A28CorreosCodigo;
				Z21MarcaCodigo = A21MarcaCodigo;
				Z417MarcaDescripcion = A417MarcaDescripcion;
			}
		}

		/// <summary>
		/// Sets the parts of the screen that do not depend on the mode: the title field and the
		/// delete button are disabled and Gx_BScreen is reset to 0 so the insert defaults can
		/// apply. It then checks that the country exists through cursor 4 and rebuilds the e-mail
		/// code list for that country.
		/// </summary>
		protected void standaloneNotModal( )
		{
			edtavTitulo_Enabled = 0;
			AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			edtavTitulo_Enabled = 0;
			AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
			imgBtn_delete2_Enabled = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
			/* Using cursor T000U6 */
			pr_default.execute(4, new Object[] {A5tbCountry});
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
				AnyError = 1;
			}
			pr_default.close(4);
			GXACORREOSCODIGO_html0U42( A5tbCountry) ;
		}

		/// <summary>
		/// Applies the settings that depend on the mode. The brand code can be edited only in
		/// insert mode, and the enter button is disabled only in display mode.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( ! ( IsIns( ) ) )
			{
				edtMarcaCodigo_Enabled = 0;
				AssignProp("", false, edtMarcaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaCodigo_Enabled), 5, 0), true);
			}
			else
			{
				edtMarcaCodigo_Enabled = 1;
				AssignProp("", false, edtMarcaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaCodigo_Enabled), 5, 0), true);
			}
			if ( ! ( IsIns( ) ) )
			{
				edtMarcaCodigo_Enabled = 0;
				AssignProp("", false, edtMarcaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaCodigo_Enabled), 5, 0), true);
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
			// Outside insert mode the brand key is taken from AV7MarcaCodigo, not from what the
			// user posted.
			if ( ! ( IsIns( ) ) )
			{
				A21MarcaCodigo = AV7MarcaCodigo;
				AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
			}
			// Each flag gets the default "N" only in insert mode, only when it is blank (RTrim
			// makes an all-space value count as blank) and only while Gx_BScreen is 0. Clearing
			// the matching n flag marks the field as holding a value rather than null.
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A881MarcaMantencion))) && ( Gx_BScreen == 0 ) )
			{
				A881MarcaMantencion = "N";
				n881MarcaMantencion = false;
				AssignAttri("", false, "A881MarcaMantencion", A881MarcaMantencion);
			}
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1001MarcaCorreoGtia7))) && ( Gx_BScreen == 0 ) )
			{
				A1001MarcaCorreoGtia7 = "N";
				n1001MarcaCorreoGtia7 = false;
				AssignAttri("", false, "A1001MarcaCorreoGtia7", A1001MarcaCorreoGtia7);
			}
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1000MarcaCorreoGtia6))) && ( Gx_BScreen == 0 ) )
			{
				A1000MarcaCorreoGtia6 = "N";
				n1000MarcaCorreoGtia6 = false;
				AssignAttri("", false, "A1000MarcaCorreoGtia6", A1000MarcaCorreoGtia6);
			}
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A999MarcaCorreoGtia5))) && ( Gx_BScreen == 0 ) )
			{
				A999MarcaCorreoGtia5 = "N";
				n999MarcaCorreoGtia5 = false;
				AssignAttri("", false, "A999MarcaCorreoGtia5", A999MarcaCorreoGtia5);
			}
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A998MarcaCorreoGtia4))) && ( Gx_BScreen == 0 ) )
			{
				A998MarcaCorreoGtia4 = "N";
				n998MarcaCorreoGtia4 = false;
				AssignAttri("", false, "A998MarcaCorreoGtia4", A998MarcaCorreoGtia4);
			}
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A854MarcaCorreoFoto))) && ( Gx_BScreen == 0 ) )
			{
				A854MarcaCorreoFoto = "N";
				n854MarcaCorreoFoto = false;
				AssignAttri("", false, "A854MarcaCorreoFoto", A854MarcaCorreoFoto);
			}
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A853MarcaCorreoCedula))) && ( Gx_BScreen == 0 ) )
			{
				A853MarcaCorreoCedula = "N";
				n853MarcaCorreoCedula = false;
				AssignAttri("", false, "A853MarcaCorreoCedula", A853MarcaCorreoCedula);
			}
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A852MarcaCorreoPDF))) && ( Gx_BScreen == 0 ) )
			{
				A852MarcaCorreoPDF = "N";
				n852MarcaCorreoPDF = false;
				AssignAttri("", false, "A852MarcaCorreoPDF", A852MarcaCorreoPDF);
			}
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A877MarcaCorreoGtia3))) && ( Gx_BScreen == 0 ) )
			{
				A877MarcaCorreoGtia3 = "N";
				n877MarcaCorreoGtia3 = false;
				AssignAttri("", false, "A877MarcaCorreoGtia3", A877MarcaCorreoGtia3);
			}
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A851MarcaCorreoGtia2))) && ( Gx_BScreen == 0 ) )
			{
				A851MarcaCorreoGtia2 = "N";
				n851MarcaCorreoGtia2 = false;
				AssignAttri("", false, "A851MarcaCorreoGtia2", A851MarcaCorreoGtia2);
			}
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A850MarcaCorreoGtia))) && ( Gx_BScreen == 0 ) )
			{
				A850MarcaCorreoGtia = "N";
				n850MarcaCorreoGtia = false;
				AssignAttri("", false, "A850MarcaCorreoGtia", A850MarcaCorreoGtia);
			}
			// In insert mode, and while Gx_BScreen is 0, the brand description is filled from
			// cursor 6. The cursor status is not checked here; CheckExtendedTable0U42 reports a
			// missing brand.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				/* Using cursor T000U8 */
				pr_default.execute(6, new Object[] {A21MarcaCodigo});
				A417MarcaDescripcion = T000U8_A417MarcaDescripcion[0];
				n417MarcaDescripcion = T000U8_n417MarcaDescripcion[0];
				AssignAttri("", false, "A417MarcaDescripcion", A417MarcaDescripcion);
				pr_default.close(6);
			}
		}

		/// <summary>
		/// Reads the header row for the current country and brand. When a row is returned, it
		/// copies every column and its null flag into the A and n fields and then snapshots them
		/// with ZM0U42(-34). When no row is returned, RcdFound42 and the A fields keep their
		/// previous values.
		/// </summary>
		protected void Load0U42( )
		{
			/* Using cursor T000U9 */
			pr_default.execute(7, new Object[] {A5tbCountry, A21MarcaCodigo});
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound42 = 1;
				A417MarcaDescripcion = T000U9_A417MarcaDescripcion[0];
				n417MarcaDescripcion = T000U9_n417MarcaDescripcion[0];
				AssignAttri("", false, "A417MarcaDescripcion", A417MarcaDescripcion);
				A850MarcaCorreoGtia = T000U9_A850MarcaCorreoGtia[0];
				n850MarcaCorreoGtia = T000U9_n850MarcaCorreoGtia[0];
				AssignAttri("", false, "A850MarcaCorreoGtia", A850MarcaCorreoGtia);
				A851MarcaCorreoGtia2 = T000U9_A851MarcaCorreoGtia2[0];
				n851MarcaCorreoGtia2 = T000U9_n851MarcaCorreoGtia2[0];
				AssignAttri("", false, "A851MarcaCorreoGtia2", A851MarcaCorreoGtia2);
				A877MarcaCorreoGtia3 = T000U9_A877MarcaCorreoGtia3[0];
				n877MarcaCorreoGtia3 = T000U9_n877MarcaCorreoGtia3[0];
				AssignAttri("", false, "A877MarcaCorreoGtia3", A877MarcaCorreoGtia3);
				A852MarcaCorreoPDF = T000U9_A852MarcaCorreoPDF[0];
				n852MarcaCorreoPDF = T000U9_n852MarcaCorreoPDF[0];
				AssignAttri("", false, "A852MarcaCorreoPDF", A852MarcaCorreoPDF);
				A853MarcaCorreoCedula = T000U9_A853MarcaCorreoCedula[0];
				n853MarcaCorreoCedula = T000U9_n853MarcaCorreoCedula[0];
				AssignAttri("", false, "A853MarcaCorreoCedula", A853MarcaCorreoCedula);
				A854MarcaCorreoFoto = T000U9_A854MarcaCorreoFoto[0];
				n854MarcaCorreoFoto = T000U9_n854MarcaCorreoFoto[0];
				AssignAttri("", false, "A854MarcaCorreoFoto", A854MarcaCorreoFoto);
				A998MarcaCorreoGtia4 = T000U9_A998MarcaCorreoGtia4[0];
				n998MarcaCorreoGtia4 = T000U9_n998MarcaCorreoGtia4[0];
				AssignAttri("", false, "A998MarcaCorreoGtia4", A998MarcaCorreoGtia4);
				A999MarcaCorreoGtia5 = T000U9_A999MarcaCorreoGtia5[0];
				n999MarcaCorreoGtia5 = T000U9_n999MarcaCorreoGtia5[0];
				AssignAttri("", false, "A999MarcaCorreoGtia5", A999MarcaCorreoGtia5);
				A1000MarcaCorreoGtia6 = T000U9_A1000MarcaCorreoGtia6[0];
				n1000MarcaCorreoGtia6 = T000U9_n1000MarcaCorreoGtia6[0];
				AssignAttri("", false, "A1000MarcaCorreoGtia6", A1000MarcaCorreoGtia6);
				A1001MarcaCorreoGtia7 = T000U9_A1001MarcaCorreoGtia7[0];
				n1001MarcaCorreoGtia7 = T000U9_n1001MarcaCorreoGtia7[0];
				AssignAttri("", false, "A1001MarcaCorreoGtia7", A1001MarcaCorreoGtia7);
				A881MarcaMantencion = T000U9_A881MarcaMantencion[0];
				n881MarcaMantencion = T000U9_n881MarcaMantencion[0];
				A28CorreosCodigo = T000U9_A28CorreosCodigo[0];
				n28CorreosCodigo = T000U9_n28CorreosCodigo[0];
				AssignAttri("", false, "A28CorreosCodigo", StringUtil.LTrimStr( (decimal)(A28CorreosCodigo), 4, 0));
				ZM0U42( -34) ;
			}
			pr_default.close(7);
			OnLoadActions0U42( ) ;
		}

		protected void OnLoadActions0U42( )
		{
		}

		/// <summary>
		/// Gx_BScreen is set to 1 before standaloneModal runs, so the insert defaults and the
		/// description lookup there are skipped. After that come the two foreign-key checks.
		/// </summary>
		protected void CheckExtendedTable0U42( )
		{
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			/* Using cursor T000U7 */
			pr_default.execute(5, new Object[] {A5tbCountry, n28CorreosCodigo, A28CorreosCodigo});
			if ( (pr_default.getStatus(5) == 101) )
			{
				// A missing e-mail record is reported only when both parts of the key are set. For
				// example, A28CorreosCodigo = 0 or an all-blank country produces no error, because
				// those values count as no selection.
				if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) || (0==A28CorreosCodigo) ) )
				{
					GX_msglist.addItem("No existe 'ERPCorreos'.", "ForeignKeyNotFound", 1, "CORREOSCODIGO");
					AnyError = 1;
					GX_FocusControl = dynCorreosCodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			pr_default.close(5);
			/* Using cursor T000U8 */
			pr_default.execute(6, new Object[] {A21MarcaCodigo});
			// Status 101 from cursor 6 is the case reported as a missing brand; the focus then
			// moves to the brand code field.
			if ( (pr_default.getStatus(6) == 101) )
			{
				GX_msglist.addItem("No existe 'Marcas'.", "ForeignKeyNotFound", 1, "MARCACODIGO");
				AnyError = 1;
				GX_FocusControl = edtMarcaCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A417MarcaDescripcion = T000U8_A417MarcaDescripcion[0];
			n417MarcaDescripcion = T000U8_n417MarcaDescripcion[0];
			AssignAttri("", false, "A417MarcaDescripcion", A417MarcaDescripcion);
			pr_default.close(6);
		}

		/// <summary>
		/// Closes cursors 5 and 6, the ones CheckExtendedTable0U42 opens, so they can be opened
		/// again for the next record or row.
		/// </summary>
		protected void CloseExtendedTableCursors0U42( )
		{
			pr_default.close(5);
			pr_default.close(6);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Handles a client request that checks the e-mail foreign key. It runs the same test as
		/// the extended-table check and writes a small array to the response.
		/// </summary>
		protected void gxLoad_36( string A5tbCountry ,
                                  short A28CorreosCodigo )
		{
			/* Using cursor T000U10 */
			pr_default.execute(8, new Object[] {A5tbCountry, n28CorreosCodigo, A28CorreosCodigo});
			if ( (pr_default.getStatus(8) == 101) )
			{
				if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) || (0==A28CorreosCodigo) ) )
				{
					GX_msglist.addItem("No existe 'ERPCorreos'.", "ForeignKeyNotFound", 1, "CORREOSCODIGO");
					AnyError = 1;
					GX_FocusControl = dynCorreosCodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			// Tracing the strings: a row that is found writes "[[" + "]" + "]", giving [[]], and a
			// missing row gives [[],101], which tells the client that the lookup failed.
			AddString("[[");
			AddString("]");
			if ( (pr_default.getStatus(8) == 101) )
			{
				AddString(",");
				AddString("101");
			}
			AddString("]");
			pr_default.close(8);
		}

		/// <summary>
		/// Handles a client request for the brand. It returns the brand description as the first
		/// element of the array, escaped with EncodeJSConstant so it can sit inside a JavaScript
		/// string.
		/// </summary>
		protected void gxLoad_37( string A21MarcaCodigo )
		{
			/* Using cursor T000U11 */
			pr_default.execute(9, new Object[] {A21MarcaCodigo});
			if ( (pr_default.getStatus(9) == 101) )
			{
				GX_msglist.addItem("No existe 'Marcas'.", "ForeignKeyNotFound", 1, "MARCACODIGO");
				AnyError = 1;
				GX_FocusControl = edtMarcaCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A417MarcaDescripcion = T000U11_A417MarcaDescripcion[0];
			n417MarcaDescripcion = T000U11_n417MarcaDescripcion[0];
			AssignAttri("", false, "A417MarcaDescripcion", A417MarcaDescripcion);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString("[[");
			// If the description is "Auto", the response is [["Auto"]], or [["Auto"],101] when
			// cursor 9 returned status 101.
			AddString("\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A417MarcaDescripcion)));
			AddString("\"");
			AddString("]");
			if ( (pr_default.getStatus(9) == 101) )
			{
				AddString(",");
				AddString("101");
			}
			AddString("]");
			pr_default.close(9);
		}

		/// <summary>
		/// Only checks whether a header row exists for the current country and brand. Unlike
		/// Load0U42 it sets RcdFound42 to 1 or 0 in both cases and loads no columns.
		/// </summary>
		protected void GetKey0U42( )
		{
			/* Using cursor T000U12 */
			pr_default.execute(10, new Object[] {A5tbCountry, A21MarcaCodigo});
			if ( (pr_default.getStatus(10) != 101) )
			{
				RcdFound42 = 1;
			}
			else
			{
				RcdFound42 = 0;
			}
			pr_default.close(10);
		}
	}
}
