/*
 * Fills the class's AV fields with the data for one acta by reading rows through cursors on
 * pr_default, pr_sytavia and pr_finanzas, keyed by AV72Acta_TGT_FGNR and AV59tbcountry. S121 reads
 * the main row, sets AV57FGNR and AV37TVCodigo, then calls S138 and S148 (only for country "CL")
 * and S158, which read those fields. S161 fills the R13 fields and the dealer and agent values
 * that S121 copies, calling S179 per row to resolve city and comuna; S111 reads the Gtia texts
 * keyed by the FABFAB and MODELL values S121 leaves. The subroutines share state only through
 * these fields and the returnInSub flag, which each clears on entry and which callers test to
 * close their open cursor and unwind.
 */
using System;

namespace GeneXus.Programs {
    using GeneXus.Procedure;
    using GeneXus.Utils;

    public partial class pcreaactalogicpic : GXProcedure {
        /// <summary>
        /// Looks up the three Gtia texts for the make, country and model held in
        /// AV54Acta_TGT_FABFAB, AV59tbcountry and AV29Acta_TGT_MODELL, keeping only the first
        /// matching row.
        /// </summary>
        protected void S111() /* 'BUSCAR GTI TEXTOS' */
        {
            returnInSub = false;
            // Only the first two texts are cleared here, so AV36GtiaTexto3 keeps whatever it held
            // before when no row matches.
            AV34GtiaTexto = "";
            AV35GtiaTexto2 = "";
            /* Using cursor P003W10 */
            pr_default.execute(8, new Object[] {AV54Acta_TGT_FABFAB, AV59tbcountry, AV29Acta_TGT_MODELL});
            // The cursor is read while its status isn't 101, but the break at the end of the body
            // stops after the first row, so at most one row is used.
            while ((pr_default.getStatus(8) != 101))
            {
                A679GtiaModelo = P003W10_A679GtiaModelo[0];
                A21MarcaCodigo = P003W10_A21MarcaCodigo[0];
                A5tbCountry = P003W10_A5tbCountry[0];
                n5tbCountry = P003W10_n5tbCountry[0];
                A682GtiaTexto = P003W10_A682GtiaTexto[0];
                n682GtiaTexto = P003W10_n682GtiaTexto[0];
                A874GtiaTexto2 = P003W10_A874GtiaTexto2[0];
                n874GtiaTexto2 = P003W10_n874GtiaTexto2[0];
                A909GtiaTexto3 = P003W10_A909GtiaTexto3[0];
                n909GtiaTexto3 = P003W10_n909GtiaTexto3[0];
                AV34GtiaTexto = A682GtiaTexto;
                AV35GtiaTexto2 = A874GtiaTexto2;
                AV36GtiaTexto3 = A909GtiaTexto3;
                /* Exiting from a For First loop. */
                if (true) break;
            }
            // Cursor 8 is closed after both the break and a status of 101, so the next call to
            // S111 can execute it again.
            pr_default.close(8);
        }

        /// <summary>
        /// Reads the pr_sytavia rows for AV72Acta_TGT_FGNR and turns each into the AV Acta_TGT,
        /// CEDT and SCL fields; every row overwrites the same fields, so after several rows the
        /// last one's values remain.
        /// </summary>
        protected void S121() /* 'PARA CELECTOR' */
        {
            returnInSub = false;
            /* Using cursor P003W11 */
            pr_sytavia.execute(0, new Object[] {AV72Acta_TGT_FGNR});
            while ((pr_sytavia.getStatus(0) != 101))
            {
                A2FGNR = P003W11_A2FGNR[0];
                A127FZGART = P003W11_A127FZGART[0];
                n127FZGART = P003W11_n127FZGART[0];
                A162FAKNR = P003W11_A162FAKNR[0];
                n162FAKNR = P003W11_n162FAKNR[0];
                A161FAKDAT = P003W11_A161FAKDAT[0];
                n161FAKDAT = P003W11_n161FAKDAT[0];
                A132HDL = P003W11_A132HDL[0];
                n132HDL = P003W11_n132HDL[0];
                A893VFABFAB = P003W11_A893VFABFAB[0];
                n893VFABFAB = P003W11_n893VFABFAB[0];
                A4FABFAB = P003W11_A4FABFAB[0];
                n4FABFAB = P003W11_n4FABFAB[0];
                A1FZGKOMM = P003W11_A1FZGKOMM[0];
                A104MODELL = P003W11_A104MODELL[0];
                n104MODELL = P003W11_n104MODELL[0];
                A105MODBEZ = P003W11_A105MODBEZ[0];
                n105MODBEZ = P003W11_n105MODBEZ[0];
                A236FZAMJCOM = P003W11_A236FZAMJCOM[0];
                n236FZAMJCOM = P003W11_n236FZAMJCOM[0];
                A155GARDAT = P003W11_A155GARDAT[0];
                n155GARDAT = P003W11_n155GARDAT[0];
                A225FARBBEZEICHNUNG = P003W11_A225FARBBEZEICHNUNG[0];
                n225FARBBEZEICHNUNG = P003W11_n225FARBBEZEICHNUNG[0];
                A154TSNR = P003W11_A154TSNR[0];
                n154TSNR = P003W11_n154TSNR[0];
                A110STAT = P003W11_A110STAT[0];
                n110STAT = P003W11_n110STAT[0];
                A106MGTMG = P003W11_A106MGTMG[0];
                n106MGTMG = P003W11_n106MGTMG[0];
                A126FAKTKZ = P003W11_A126FAKTKZ[0];
                n126FAKTKZ = P003W11_n126FAKTKZ[0];
                A101FZGJAHR = P003W11_A101FZGJAHR[0];
                n101FZGJAHR = P003W11_n101FZGJAHR[0];
                A5tbCountry = P003W11_A5tbCountry[0];
                n5tbCountry = P003W11_n5tbCountry[0];
                // AV57FGNR and AV37TVCodigo are set before any lookup runs because S138, S148 and
                // S158 take their keys from them, not from the row.
                AV57FGNR = A2FGNR;
                AV37TVCodigo = A127FZGART;
                // These six fields are cleared for every row so that, when the "CL" branch is
                // skipped or finds nothing, no values from an earlier row or an earlier call
                // remain.
                AV10Acta_CEDT_NroFactura = 0;
                AV8Acta_CEDT_FchFactura = DateTime.MinValue;
                AV9Acta_CEDT_HDL = 0;
                AV14Acta_SCL_NroGuia = 0;
                AV13Acta_SCL_FechaGuia = DateTime.MinValue;
                AV12Acta_SCL_Agendamiento = "";
                // The 'BUSCAR FACTURA' and 'BUSCAR AGENDAMIENTO' lookups run only when the country
                // is "CL"; for any other country the CEDT and SCL fields stay at the zero,
                // MinValue and empty values just set.
                if (StringUtil.StrCmp(AV59tbcountry, "CL") == 0)
                {
                    // A blank FAKNR on the row (blank after RTrim, so all spaces counts too) sends
                    // the search to S138 on pr_finanzas; otherwise the number, date and HDL are
                    // taken from the row itself.
                    if (String.IsNullOrEmpty(StringUtil.RTrim( A162FAKNR)))
                    {
                        /* Execute user subroutine: 'BUSCAR FACTURA' */
                        S138 ();
                        if (returnInSub)
                        {
                            // When a subroutine has set returnInSub, this loop's cursor is closed
                            // before returning, and the flag is set again so the caller of S121
                            // unwinds the same way.
                            pr_sytavia.close(0);
                            returnInSub = true;
                            if (true) return;
                        }
                    }
                    else
                    {
                        // NumberUtil.Val reads the text with "." as the decimal mark, and the cast
                        // to long drops any fraction left after rounding to 18 places, so "12.7"
                        // gives 12.
                        AV10Acta_CEDT_NroFactura = (long)(Math.Round(NumberUtil.Val( A162FAKNR, "."), 18, MidpointRounding.ToEven));
                        AV8Acta_CEDT_FchFactura = A161FAKDAT;
                        AV9Acta_CEDT_HDL = (int)(Math.Round(NumberUtil.Val( A132HDL, "."), 18, MidpointRounding.ToEven));
                    }
                    /* Execute user subroutine: 'BUSCAR AGENDAMIENTO' */
                    S148 ();
                    if (returnInSub)
                    {
                        pr_sytavia.close(0);
                        returnInSub = true;
                        if (true) return;
                    }
                }
                S158 ();
                if (returnInSub)
                {
                    pr_sytavia.close(0);
                    returnInSub = true;
                    if (true) return;
                }
                // The two FABFAB values are swapped only when they differ and the VFABFAB one
                // isn't blank. For example FABFAB "X1" and VFABFAB "Y2" give AV54 "Y2" and AV32
                // "X1", while a blank VFABFAB keeps AV54 as "X1".
                if ( ( StringUtil.StrCmp(A4FABFAB, A893VFABFAB) != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( A893VFABFAB))) )
                {
                    AV54Acta_TGT_FABFAB = A893VFABFAB;
                    AV32Acta_TGT_VFABFAB = A4FABFAB;
                }
                else
                {
                    AV54Acta_TGT_FABFAB = A4FABFAB;
                    AV32Acta_TGT_VFABFAB = A893VFABFAB;
                }
                AV22Acta_TGT_FZGKOMM = A1FZGKOMM;
                AV29Acta_TGT_MODELL = A104MODELL;
                AV28Acta_TGT_MODBEZ = A105MODBEZ;
                AV27Acta_TGT_MJGI = A236FZAMJCOM;
                AV23Acta_TGT_GARDAT = A155GARDAT;
                // AV69Acta_Ixvalio starts as the warranty date here. 'BUSCAR USUARIO' may later
                // replace it with the web owner's warranty start date.
                AV69Acta_Ixvalio = A155GARDAT;
                AV16Acta_TGT_Color = A225FARBBEZEICHNUNG;
                AV31Acta_TGT_TSNR = A154TSNR;
                AV30Acta_TGT_STAT = A110STAT;
                // Dealer and agent come from the values S161 last left in AV66R14_Dealer and
                // AV67R14_Agente, not from this row, so they stay 0 unless S161 has found a row.
                AV24Acta_TGT_HDL = AV66R14_Dealer;
                // The agent number becomes a text 5 wide with no decimals.
                AV15Acta_TGT_AGENT = StringUtil.Str( (decimal)(AV67R14_Agente), 5, 0);
                AV26Acta_TGT_MGTMG = A106MGTMG;
                AV17Acta_TGT_FAKNR = A162FAKNR;
                AV18Acta_TGT_FAKTKZ = A126FAKTKZ;
                AV20Acta_TGT_FZGART = A127FZGART;
                AV21Acta_TGT_FZGJAHR = A101FZGJAHR;
                AV33Acta_TVDescripcion = AV38TVDescripcion;
                // Date and time are taken from Gx_date and Gx_time, the values the procedure holds
                // when this row is processed.
                AV19Acta_TGT_Fecha = Gx_date;
                AV25Acta_TGT_Hora = Gx_time;
                // Estado is "I" when any number was found or FAKTKZ is "J", and "S" otherwise. For
                // "J" the number and date are overwritten with 999 and 9999-12-31 even when a real
                // number was found; a row with number 0 and FAKTKZ "N" gets "S".
                if ( ( AV10Acta_CEDT_NroFactura != 0 ) || ( StringUtil.StrCmp(A126FAKTKZ, "J") == 0 ) )
                {
                    AV11Acta_Estado = "I";
                    if ( StringUtil.StrCmp(A126FAKTKZ, "J") == 0 )
                    {
                        AV10Acta_CEDT_NroFactura = 999;
                        AV8Acta_CEDT_FchFactura = context.localUtil.YMDToD( 9999, 12, 31);
                    }
                }
                else
                {
                    AV11Acta_Estado = "S";
                }
                // The cursor moves to the next row here; the loop stops when the status becomes
                // 101.
                pr_sytavia.readNext(0);
            }
            pr_sytavia.close(0);
        }

        /// <summary>
        /// Fills the AV Acta_R13 fields, AV66R14_Dealer and AV67R14_Agente for the country and
        /// AV72Acta_TGT_FGNR. It reads all R14 rows first, and when AV74Op is "A" it overwrites
        /// most of them with the first ValreRo row.
        /// </summary>
        protected void S161() /* 'BUSCAR USUARIO' */
        {
            returnInSub = false;
            // Every output is cleared up front, so when no row matches, S121 later copies dealer 0
            // and agent "0" and the R13 fields stay empty.
            AV48Acta_R13_IdCliente = "";
            AV50Acta_R13_NroCliente = "";
            AV49Acta_R13_Nombres = "";
            AV39Acta_R13_Apellidos = "";
            AV47Acta_R13_Direccion = "";
            AV41Acta_R13_Ciudad = "";
            AV43Acta_R13_ComunaId = "";
            AV44Acta_R13_ComunaNombre = "";
            AV42Acta_R13_ComunaEvvorio = 0;
            AV52Acta_R13_Tratamiento = "";
            AV46Acta_R13_CPostal = "";
            AV53Acta_R13_Vendedor = 0;
            AV40Acta_R13_Celular = "";
            AV51Acta_R13_Telefono = "";
            AV45Acta_R13_Correo = "";
            AV66R14_Dealer = 0;
            AV67R14_Agente = 0;
            /* Using cursor P003W12 */
            pr_default.execute(9, new Object[] {AV59tbcountry, AV72Acta_TGT_FGNR});
            // Each R14 row overwrites every field, so with several rows the last one read wins.
            while ((pr_default.getStatus(9) != 101))
            {
                A935R14_Chassis = P003W12_A935R14_Chassis[0];
                A5tbCountry = P003W12_A5tbCountry[0];
                n5tbCountry = P003W12_n5tbCountry[0];
                A946R14_Ort = P003W12_A946R14_Ort[0];
                n946R14_Ort = P003W12_n946R14_Ort[0];
                A948R14_DuId = P003W12_A948R14_DuId[0];
                n948R14_DuId = P003W12_n948R14_DuId[0];
                A949R14_NroIco = P003W12_A949R14_NroIco[0];
                n949R14_NroIco = P003W12_n949R14_NroIco[0];
                A945R14_VNam = P003W12_A945R14_VNam[0];
                n945R14_VNam = P003W12_n945R14_VNam[0];
                A944R14_NNam = P003W12_A944R14_NNam[0];
                n944R14_NNam = P003W12_n944R14_NNam[0];
                A947R14_Srt = P003W12_A947R14_Srt[0];
                n947R14_Srt = P003W12_n947R14_Srt[0];
                A943R14_Titulo = P003W12_A943R14_Titulo[0];
                n943R14_Titulo = P003W12_n943R14_Titulo[0];
                A950R14_Vendedor = P003W12_A950R14_Vendedor[0];
                n950R14_Vendedor = P003W12_n950R14_Vendedor[0];
                A956R14_Han = P003W12_A956R14_Han[0];
                n956R14_Han = P003W12_n956R14_Han[0];
                A954R14_Fir = P003W12_A954R14_Fir[0];
                n954R14_Fir = P003W12_n954R14_Fir[0];
                A958R14_Email = P003W12_A958R14_Email[0];
                n958R14_Email = P003W12_n958R14_Email[0];
                A940R14_Dealer = P003W12_A940R14_Dealer[0];
                n940R14_Dealer = P003W12_n940R14_Dealer[0];
                A942R14_Agente = P003W12_A942R14_Agente[0];
                n942R14_Agente = P003W12_n942R14_Agente[0];
                A933R14_Fab = P003W12_A933R14_Fab[0];
                A934R14_NroCom = P003W12_A934R14_NroCom[0];
                // "--" is removed from the Ort value before S179 uses it as the lookup key, so an
                // Ort of "--" searches for an empty comuna name.
                AV44Acta_R13_ComunaNombre = StringUtil.StringReplace( A946R14_Ort, "--", "");
                /* Execute user subroutine: 'BUSCAR COMUNA Y CIUDAD' */
                S179 ();
                // S179 clears returnInSub on entry; if it comes back set, cursor 9 is closed and
                // the flag passed up before leaving.
                if (returnInSub)
                {
                    pr_default.close(9);
                    returnInSub = true;
                    if (true) return;
                }
                // The id is taken from DuId unless its first two characters are "--", then from
                // NroIco on the same test, and is empty when both start with "--". Dots are
                // removed, so DuId "--" with NroIco "1.234" gives "1234".
                if ( StringUtil.StrCmp(StringUtil.Substring( A948R14_DuId, 1, 2), "--") == 0 )
                {
                    if ( StringUtil.StrCmp(StringUtil.Substring( A949R14_NroIco, 1, 2), "--") == 0 )
                    {
                        AV48Acta_R13_IdCliente = "";
                    }
                    else
                    {
                        AV48Acta_R13_IdCliente = StringUtil.StringReplace( A949R14_NroIco, ".", "");
                    }
                }
                else
                {
                    AV48Acta_R13_IdCliente = StringUtil.StringReplace( A948R14_DuId, ".", "");
                }
                // NroCliente always comes from NroIco, even when that text starts with "--".
                AV50Acta_R13_NroCliente = StringUtil.StringReplace( A949R14_NroIco, ".", "");
                AV49Acta_R13_Nombres = A945R14_VNam;
                AV39Acta_R13_Apellidos = A944R14_NNam;
                AV47Acta_R13_Direccion = A947R14_Srt;
                // The raw Ort, "--" included, replaces the stripped name here; the stripped form
                // was only the key for S179.
                AV44Acta_R13_ComunaNombre = A946R14_Ort;
                // Tratamiento starts as "M" and is mapped from the exact Titulo text: FAMILIA to
                // "E", EMPRESA to "F", SEÑOR to "M" and SEÑORA to "W". Any other title keeps "M".
                AV52Acta_R13_Tratamiento = "M";
                if ( StringUtil.StrCmp(A943R14_Titulo, "FAMILIA") == 0 )
                {
                    AV52Acta_R13_Tratamiento = "E";
                }
                else if ( StringUtil.StrCmp(A943R14_Titulo, "EMPRESA") == 0 )
                {
                    AV52Acta_R13_Tratamiento = "F";
                }
                else if ( StringUtil.StrCmp(A943R14_Titulo, "SEÑOR") == 0 )
                {
                    AV52Acta_R13_Tratamiento = "M";
                }
                else if ( StringUtil.StrCmp(A943R14_Titulo, "SEÑORA") == 0 )
                {
                    AV52Acta_R13_Tratamiento = "W";
                }
                AV46Acta_R13_CPostal = "";
                AV53Acta_R13_Vendedor = A950R14_Vendedor;
                AV40Acta_R13_Celular = A956R14_Han;
                AV51Acta_R13_Telefono = A954R14_Fir;
                AV45Acta_R13_Correo = A958R14_Email;
                AV66R14_Dealer = A940R14_Dealer;
                AV67R14_Agente = A942R14_Agente;
                pr_default.readNext(9);
            }
            pr_default.close(9);
            // Only when AV74Op is "A" is the first ValreRo row for the same country and FGNR used.
            // Where it exists it overwrites the R14 values but leaves Direccion, Ciudad, ComunaId,
            // ComunaEvvorio and Vendedor from the loop above.
            if ( StringUtil.StrCmp(AV74Op, "A") == 0 )
            {
                /* Using cursor P003W13 */
                pr_default.execute(10, new Object[] {AV59tbcountry, AV72Acta_TGT_FGNR});
                while ((pr_default.getStatus(10) != 101))
                {
                    A918ValreRo_VIN = P003W13_A918ValreRo_VIN[0];
                    A5tbCountry = P003W13_A5tbCountry[0];
                    n5tbCountry = P003W13_n5tbCountry[0];
                    A922ValreRo_user_id_card = P003W13_A922ValreRo_user_id_card[0];
                    n922ValreRo_user_id_card = P003W13_n922ValreRo_user_id_card[0];
                    A920ValreRo_user_First_Name = P003W13_A920ValreRo_user_First_Name[0];
                    n920ValreRo_user_First_Name = P003W13_n920ValreRo_user_First_Name[0];
                    A921ValreRo_user_Last_Name = P003W13_A921ValreRo_user_Last_Name[0];
                    n921ValreRo_user_Last_Name = P003W13_n921ValreRo_user_Last_Name[0];
                    A925ValreRo_user_phone = P003W13_A925ValreRo_user_phone[0];
                    n925ValreRo_user_phone = P003W13_n925ValreRo_user_phone[0];
                    A924ValreRo_user_email = P003W13_A924ValreRo_user_email[0];
                    n924ValreRo_user_email = P003W13_n924ValreRo_user_email[0];
                    A926ValreRo_dealer_code = P003W13_A926ValreRo_dealer_code[0];
                    n926ValreRo_dealer_code = P003W13_n926ValreRo_dealer_code[0];
                    A928ValreRo_warranty_start_date = P003W13_A928ValreRo_warranty_start_date[0];
                    n928ValreRo_warranty_start_date = P003W13_n928ValreRo_warranty_start_date[0];
                    A1010ValreRo_user_id_comuna = P003W13_A1010ValreRo_user_id_comuna[0];
                    n1010ValreRo_user_id_comuna = P003W13_n1010ValreRo_user_id_comuna[0];
                    A927ValreRo_Protect = P003W13_A927ValreRo_Protect[0];
                    n927ValreRo_Protect = P003W13_n927ValreRo_Protect[0];
                    AV48Acta_R13_IdCliente = StringUtil.StringReplace( A922ValreRo_user_id_card, ".", "");
                    AV50Acta_R13_NroCliente = StringUtil.StringReplace( A922ValreRo_user_id_card, ".", "");
                    AV49Acta_R13_Nombres = A920ValreRo_user_First_Name;
                    AV39Acta_R13_Apellidos = A921ValreRo_user_Last_Name;
                    AV40Acta_R13_Celular = A925ValreRo_user_phone;
                    AV51Acta_R13_Telefono = A925ValreRo_user_phone;
                    AV45Acta_R13_Correo = A924ValreRo_user_email;
                    AV66R14_Dealer = A926ValreRo_dealer_code;
                    AV67R14_Agente = A926ValreRo_dealer_code;
                    // This replaces the date S121 put into AV69Acta_Ixvalio, so it has effect only
                    // when S161 runs after S121.
                    AV69Acta_Ixvalio = A928ValreRo_warranty_start_date;
                    // ComunaNombre changes here but S179 isn't run again, so Ciudad, ComunaId and
                    // ComunaEvvorio still come from the R14 comuna.
                    AV44Acta_R13_ComunaNombre = A1010ValreRo_user_id_comuna;
                    AV52Acta_R13_Tratamiento = "M";
                    // Protect 0 gives AceptaNotificaciones 0 (Convert.ToInt16(false)); any other
                    // value, negative ones included, gives 1.
                    if ( A927ValreRo_Protect == 0 )
                    {
                        AV70Acta_AceptaNotificaciones = Convert.ToInt16(false);
                    }
                    else
                    {
                        AV70Acta_AceptaNotificaciones = Convert.ToInt16(true);
                    }
                    /* Exiting from a For First loop. */
                    if (true) break;
                }
                pr_default.close(10);
            }
        }

        /// <summary>
        /// Looks up city description, comuna id and Evvorio for the country and
        /// AV44Acta_R13_ComunaNombre, which the caller sets before the call.
        /// </summary>
        protected void S179() /* 'BUSCAR COMUNA Y CIUDAD' */
        {
            returnInSub = false;
            // The three outputs are cleared first, so a name with no match leaves them empty and 0
            // rather than keeping the previous R14 row's values.
            AV41Acta_R13_Ciudad = "";
            AV43Acta_R13_ComunaId = "";
            AV42Acta_R13_ComunaEvvorio = 0;
            /* Using cursor P003W14 */
            pr_default.execute(11, new Object[] {AV59tbcountry, AV44Acta_R13_ComunaNombre});
            // The loop reads every match, so when a comuna name occurs more than once, the last
            // row read gives the values.
            while ((pr_default.getStatus(11) != 101))
            {
                A24CiudadId = P003W14_A24CiudadId[0];
                n24CiudadId = P003W14_n24CiudadId[0];
                A424ComunaDescripcion = P003W14_A424ComunaDescripcion[0];
                n424ComunaDescripcion = P003W14_n424ComunaDescripcion[0];
                A5tbCountry = P003W14_A5tbCountry[0];
                n5tbCountry = P003W14_n5tbCountry[0];
                A423CiudadDescripcion = P003W14_A423CiudadDescripcion[0];
                n423CiudadDescripcion = P003W14_n423CiudadDescripcion[0];
                A25ComunaId = P003W14_A25ComunaId[0];
                A657ComunaEvvorio = P003W14_A657ComunaEvvorio[0];
                n657ComunaEvvorio = P003W14_n657ComunaEvvorio[0];
                A423CiudadDescripcion = P003W14_A423CiudadDescripcion[0];
                n423CiudadDescripcion = P003W14_n423CiudadDescripcion[0];
                AV41Acta_R13_Ciudad = A423CiudadDescripcion;
                AV43Acta_R13_ComunaId = A25ComunaId;
                AV42Acta_R13_ComunaEvvorio = A657ComunaEvvorio;
                pr_default.readNext(11);
            }
            pr_default.close(11);
        }

        /// <summary>
        /// Finds number, date and HDL for AV57FGNR on pr_finanzas, using the first row of cursor 0
        /// and, when that gives HDL 0, the first row of cursor 1.
        /// </summary>
        protected void S138() /* 'BUSCAR FACTURA' */
        {
            returnInSub = false;
            // The three fields are cleared before the search, so when neither cursor returns a
            // row, S121 sees number 0 and estado becomes "S" unless FAKTKZ is "J".
            AV9Acta_CEDT_HDL = 0;
            AV10Acta_CEDT_NroFactura = 0;
            AV8Acta_CEDT_FchFactura = DateTime.MinValue;
            /* Using cursor P003W15 */
            pr_finanzas.execute(0, new Object[] {AV57FGNR});
            while ((pr_finanzas.getStatus(0) != 101))
            {
                A10GuiaChasis = P003W15_A10GuiaChasis[0];
                n10GuiaChasis = P003W15_n10GuiaChasis[0];
                A6TipoDTE = P003W15_A6TipoDTE[0];
                A301VendedorEms = P003W15_A301VendedorEms[0];
                n301VendedorEms = P003W15_n301VendedorEms[0];
                A7Folio = P003W15_A7Folio[0];
                A251FchEmis = P003W15_A251FchEmis[0];
                n251FchEmis = P003W15_n251FchEmis[0];
                A5tbCountry = P003W15_A5tbCountry[0];
                n5tbCountry = P003W15_n5tbCountry[0];
                // The text is read with "." as the decimal mark, rounded and cast to int; a text
                // that reads as 0 leaves HDL at 0 and sends the search on to cursor 1.
                AV9Acta_CEDT_HDL = (int)(Math.Round(NumberUtil.Val( A301VendedorEms, "."), 18, MidpointRounding.ToEven));
                AV10Acta_CEDT_NroFactura = A7Folio;
                AV8Acta_CEDT_FchFactura = A251FchEmis;
                /* Exiting from a For First loop. */
                if (true) break;
            }
            pr_finanzas.close(0);
            // Cursor 1 runs whenever HDL is still 0, whether cursor 0 found nothing or found a row
            // whose VendedorEms reads as 0; a row there overwrites number and date as well.
            if ( AV9Acta_CEDT_HDL == 0 )
            {
                /* Using cursor P003W16 */
                pr_finanzas.execute(1, new Object[] {AV57FGNR});
                while ((pr_finanzas.getStatus(1) != 101))
                {
                    A265Vendedor = P003W16_A265Vendedor[0];
                    n265Vendedor = P003W16_n265Vendedor[0];
                    A6TipoDTE = P003W16_A6TipoDTE[0];
                    A301VendedorEms = P003W16_A301VendedorEms[0];
                    n301VendedorEms = P003W16_n301VendedorEms[0];
                    A7Folio = P003W16_A7Folio[0];
                    A251FchEmis = P003W16_A251FchEmis[0];
                    n251FchEmis = P003W16_n251FchEmis[0];
                    A5tbCountry = P003W16_A5tbCountry[0];
                    n5tbCountry = P003W16_n5tbCountry[0];
                    AV9Acta_CEDT_HDL = (int)(Math.Round(NumberUtil.Val( A301VendedorEms, "."), 18, MidpointRounding.ToEven));
                    AV10Acta_CEDT_NroFactura = A7Folio;
                    AV8Acta_CEDT_FchFactura = A251FchEmis;
                    /* Exiting from a For First loop. */
                    if (true) break;
                }
                pr_finanzas.close(1);
            }
        }

        /// <summary>
        /// Reads the scheduling rows for AV57FGNR into NroGuia, FechaGuia and Agendamiento; every
        /// row overwrites them, so the last row read wins and no row leaves 0, MinValue and "".
        /// </summary>
        protected void S148() /* 'BUSCAR AGENDAMIENTO' */
        {
            returnInSub = false;
            AV14Acta_SCL_NroGuia = 0;
            AV13Acta_SCL_FechaGuia = DateTime.MinValue;
            AV12Acta_SCL_Agendamiento = "";
            /* Using cursor P003W17 */
            pr_sytavia.execute(1, new Object[] {AV57FGNR});
            while ((pr_sytavia.getStatus(1) != 101))
            {
                A13Sch_Vin = P003W17_A13Sch_Vin[0];
                A319Sch_NumeroDespacho = P003W17_A319Sch_NumeroDespacho[0];
                n319Sch_NumeroDespacho = P003W17_n319Sch_NumeroDespacho[0];
                A318Sch_FechaDespacho = P003W17_A318Sch_FechaDespacho[0];
                n318Sch_FechaDespacho = P003W17_n318Sch_FechaDespacho[0];
                A17Sch_TipoAgendamiento = P003W17_A17Sch_TipoAgendamiento[0];
                n17Sch_TipoAgendamiento = P003W17_n17Sch_TipoAgendamiento[0];
                A5tbCountry = P003W17_A5tbCountry[0];
                n5tbCountry = P003W17_n5tbCountry[0];
                AV14Acta_SCL_NroGuia = A319Sch_NumeroDespacho;
                AV13Acta_SCL_FechaGuia = A318Sch_FechaDespacho;
                AV12Acta_SCL_Agendamiento = A17Sch_TipoAgendamiento;
                pr_sytavia.readNext(1);
            }
            pr_sytavia.close(1);
        }

        /// <summary>
        /// Finds the description for the country and AV37TVCodigo, using only the first matching
        /// row, and leaves AV38TVDescripcion blank when there is none.
        /// </summary>
        protected void S158()
        {
            returnInSub = false;
            AV38TVDescripcion = "";
            /* Using cursor P003W18 */
            pr_default.execute(12, new Object[] {AV59tbcountry, AV37TVCodigo});
            while ((pr_default.getStatus(12) != 101))
            {
                A668TVCodigo = P003W18_A668TVCodigo[0];
                A5tbCountry = P003W18_A5tbCountry[0];
                n5tbCountry = P003W18_n5tbCountry[0];
                A673TVDescripcion = P003W18_A673TVDescripcion[0];
                n673TVDescripcion = P003W18_n673TVDescripcion[0];
                AV38TVDescripcion = A673TVDescripcion;
                /* Exiting from a For First loop. */
                if (true) break;
            }
            pr_default.close(12);
        }

        /// <summary>
        /// Closes every cursor first, closes the connections only when IsMain holds, and then ends
        /// through ExitApp.
        /// </summary>
        public override void cleanup( )
        {
            CloseCursors();
            if ( IsMain )
            {
               context.CloseConnections() ;
            }
            ExitApp();
        }

    }

}
