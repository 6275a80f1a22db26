/*
 * Loads, steps through and saves rows of the AGENTE table for a web page class, keyed by the pair
 * A5tbCountry and A26CODIGOAGENTE. Values move between cursors on pr_default and the A-prefixed
 * fields, and AssignAttri pushes each changed field to the page. getByPrimaryKey, move_next and
 * move_previous set RcdFound13 and the current key; btn_enter and btn_delete then use that flag,
 * Gx_mode and the Z key copies to choose between Insert0913, Update0913 and delete. Each write
 * method runs a chain of hooks in which every later step is skipped once AnyError is 1. Gx_mode is
 * switched to DSP or DLT around some calls and restored afterwards.
 */
using System;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class agente : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Reads the row whose key is the current A5tbCountry and A26CODIGOAGENTE through cursor 3,
      /// sets RcdFound13 to 1 or 0, and fills the form fields from the row or clears the non-key
      /// fields when there is none.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00095 */
         pr_default.execute(3, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE});
         // Status 101 is what the navigation loops below treat as "no more rows", so here it means
         // no row has this key.
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM0913( 33) ;
            RcdFound13 = 1 ;
            // Each column is copied together with its paired n flag from the first element of the
            // result arrays, then sent to the page so the form shows the stored values.
            A26CODIGOAGENTE = T00095_A26CODIGOAGENTE[0] ;
            n26CODIGOAGENTE = T00095_n26CODIGOAGENTE[0] ;
            // LTrimStr formats the code as a number of up to 6 digits with 0 decimals and no
            // leading blanks, so 42 is sent as "42".
            AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
            A57RZAGENTE = T00095_A57RZAGENTE[0] ;
            n57RZAGENTE = T00095_n57RZAGENTE[0] ;
            AssignAttri("", false, "A57RZAGENTE", A57RZAGENTE);
            A58RUTAGENTE = T00095_A58RUTAGENTE[0] ;
            n58RUTAGENTE = T00095_n58RUTAGENTE[0] ;
            // The same format with room for 10 digits, so a value such as 123456789 is sent as
            // "123456789".
            AssignAttri("", false, "A58RUTAGENTE", StringUtil.LTrimStr( (decimal)(A58RUTAGENTE), 10, 0));
            A431AgenteDireccion = T00095_A431AgenteDireccion[0] ;
            n431AgenteDireccion = T00095_n431AgenteDireccion[0] ;
            AssignAttri("", false, "A431AgenteDireccion", A431AgenteDireccion);
            A430AgenteComuna = T00095_A430AgenteComuna[0] ;
            n430AgenteComuna = T00095_n430AgenteComuna[0] ;
            AssignAttri("", false, "A430AgenteComuna", A430AgenteComuna);
            A429AgenteCiudad = T00095_A429AgenteCiudad[0] ;
            n429AgenteCiudad = T00095_n429AgenteCiudad[0] ;
            AssignAttri("", false, "A429AgenteCiudad", A429AgenteCiudad);
            A432AgenteTelefono = T00095_A432AgenteTelefono[0] ;
            n432AgenteTelefono = T00095_n432AgenteTelefono[0] ;
            AssignAttri("", false, "A432AgenteTelefono", A432AgenteTelefono);
            A433AgenteNombreCorto = T00095_A433AgenteNombreCorto[0] ;
            n433AgenteNombreCorto = T00095_n433AgenteNombreCorto[0] ;
            AssignAttri("", false, "A433AgenteNombreCorto", A433AgenteNombreCorto);
            A508AgenteCorreo = T00095_A508AgenteCorreo[0] ;
            n508AgenteCorreo = T00095_n508AgenteCorreo[0] ;
            AssignAttri("", false, "A508AgenteCorreo", A508AgenteCorreo);
            A648AgenteEstado = T00095_A648AgenteEstado[0] ;
            n648AgenteEstado = T00095_n648AgenteEstado[0] ;
            // Str with length 1 and 0 decimals sends the state as one character, so 3 is sent as
            // "3".
            AssignAttri("", false, "A648AgenteEstado", StringUtil.Str( (decimal)(A648AgenteEstado), 1, 0));
            A780AgenteVentaAcc = T00095_A780AgenteVentaAcc[0] ;
            n780AgenteVentaAcc = T00095_n780AgenteVentaAcc[0] ;
            AssignAttri("", false, "A780AgenteVentaAcc", A780AgenteVentaAcc);
            A5tbCountry = T00095_A5tbCountry[0] ;
            n5tbCountry = T00095_n5tbCountry[0] ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            // The O copies take the values just loaded, and every n flag is then set to false,
            // overriding the flags read from the row a few lines above.
            O26CODIGOAGENTE = A26CODIGOAGENTE ;
            n26CODIGOAGENTE = false ;
            AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
            O57RZAGENTE = A57RZAGENTE ;
            n57RZAGENTE = false ;
            AssignAttri("", false, "A57RZAGENTE", A57RZAGENTE);
            O58RUTAGENTE = A58RUTAGENTE ;
            n58RUTAGENTE = false ;
            AssignAttri("", false, "A58RUTAGENTE", StringUtil.LTrimStr( (decimal)(A58RUTAGENTE), 10, 0));
            O431AgenteDireccion = A431AgenteDireccion ;
            n431AgenteDireccion = false ;
            AssignAttri("", false, "A431AgenteDireccion", A431AgenteDireccion);
            O430AgenteComuna = A430AgenteComuna ;
            n430AgenteComuna = false ;
            AssignAttri("", false, "A430AgenteComuna", A430AgenteComuna);
            O429AgenteCiudad = A429AgenteCiudad ;
            n429AgenteCiudad = false ;
            AssignAttri("", false, "A429AgenteCiudad", A429AgenteCiudad);
            O432AgenteTelefono = A432AgenteTelefono ;
            n432AgenteTelefono = false ;
            AssignAttri("", false, "A432AgenteTelefono", A432AgenteTelefono);
            O433AgenteNombreCorto = A433AgenteNombreCorto ;
            n433AgenteNombreCorto = false ;
            AssignAttri("", false, "A433AgenteNombreCorto", A433AgenteNombreCorto);
            O508AgenteCorreo = A508AgenteCorreo ;
            n508AgenteCorreo = false ;
            AssignAttri("", false, "A508AgenteCorreo", A508AgenteCorreo);
            O648AgenteEstado = A648AgenteEstado ;
            n648AgenteEstado = false ;
            AssignAttri("", false, "A648AgenteEstado", StringUtil.Str( (decimal)(A648AgenteEstado), 1, 0));
            O780AgenteVentaAcc = A780AgenteVentaAcc ;
            n780AgenteVentaAcc = false ;
            AssignAttri("", false, "A780AgenteVentaAcc", A780AgenteVentaAcc);
            // The Z key copies record the key as loaded; btn_enter and btn_delete compare the A
            // key against them to detect a key edited after the lookup.
            Z5tbCountry = A5tbCountry ;
            Z26CODIGOAGENTE = A26CODIGOAGENTE ;
            // Load0913 runs in DSP mode, and the caller's mode is saved in sMode13 so it can be
            // put back whatever Load0913 does.
            sMode13 = Gx_mode ;
            Gx_mode = "DSP" ;
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0913( ) ;
            // A failure while loading turns the hit into a miss: RcdFound13 goes back to 0 and the
            // non-key fields are cleared, so callers see the same state as when no row exists.
            if ( AnyError == 1 )
            {
               RcdFound13 = 0 ;
               InitializeNonKey0913( ) ;
            }
            Gx_mode = sMode13 ;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // With no row, the non-key fields are cleared and standaloneModal runs under DSP mode
            // before the saved mode is restored.
            RcdFound13 = 0 ;
            InitializeNonKey0913( ) ;
            sMode13 = Gx_mode ;
            Gx_mode = "DSP" ;
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode13 ;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 3 is closed on both paths, so the next lookup starts with a fresh query.
         pr_default.close(3);
      }

      /// <summary>
      /// Reads the key fields with GetKey0913 and then loads the matching row, or clears the form
      /// if none matches.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0913( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves the current key to the next row in order of country, then code, using cursor 8. For
      /// example, with current key ("CL", 5) and cursor rows ("AR", 9) then ("CL", 7), the first
      /// row is skipped and ("CL", 7) becomes the new key with RcdFound13 set to 1.
      /// </summary>
      protected void move_next( )
      {
         RcdFound13 = (short)(0) ;
         /* Using cursor T000910 */
         pr_default.execute(8, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE});
         if ( (pr_default.getStatus(8) != 101) )
         {
            // Because && binds tighter than ||, a row is skipped when its country sorts before the
            // current one, or when the country is equal and its code is smaller.
            while ( (pr_default.getStatus(8) != 101) && ( ( StringUtil.StrCmp(T000910_A5tbCountry[0], A5tbCountry) < 0 ) || ( StringUtil.StrCmp(T000910_A5tbCountry[0], A5tbCountry) == 0 ) && ( T000910_A26CODIGOAGENTE[0] < A26CODIGOAGENTE ) ) )
            {
               pr_default.readNext(8);
            }
            // Only a row strictly after the current key is taken. If the first row left is equal
            // to the current key, or the cursor runs out, the key is left as it was and RcdFound13
            // stays 0.
            if ( (pr_default.getStatus(8) != 101) && ( ( StringUtil.StrCmp(T000910_A5tbCountry[0], A5tbCountry) > 0 ) || ( StringUtil.StrCmp(T000910_A5tbCountry[0], A5tbCountry) == 0 ) && ( T000910_A26CODIGOAGENTE[0] > A26CODIGOAGENTE ) ) )
            {
               A5tbCountry = T000910_A5tbCountry[0] ;
               n5tbCountry = T000910_n5tbCountry[0] ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               A26CODIGOAGENTE = T000910_A26CODIGOAGENTE[0] ;
               n26CODIGOAGENTE = T000910_n26CODIGOAGENTE[0] ;
               AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
               RcdFound13 = (short)(1) ;
            }
         }
         // The cursor is closed whether or not a row was found.
         pr_default.close(8);
      }

      /// <summary>
      /// Mirror of move_next on cursor 9: rows whose key sorts after the current one are skipped,
      /// and the first row strictly before it becomes the new key.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound13 = (short)(0) ;
         /* Using cursor T000911 */
         pr_default.execute(9, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE});
         if ( (pr_default.getStatus(9) != 101) )
         {
            // Same precedence as in move_next: a country that sorts later, or an equal country
            // with a larger code, means the row is skipped.
            while ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T000911_A5tbCountry[0], A5tbCountry) > 0 ) || ( StringUtil.StrCmp(T000911_A5tbCountry[0], A5tbCountry) == 0 ) && ( T000911_A26CODIGOAGENTE[0] > A26CODIGOAGENTE ) ) )
            {
               pr_default.readNext(9);
            }
            if ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T000911_A5tbCountry[0], A5tbCountry) < 0 ) || ( StringUtil.StrCmp(T000911_A5tbCountry[0], A5tbCountry) == 0 ) && ( T000911_A26CODIGOAGENTE[0] < A26CODIGOAGENTE ) ) )
            {
               A5tbCountry = T000911_A5tbCountry[0] ;
               n5tbCountry = T000911_n5tbCountry[0] ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               A26CODIGOAGENTE = T000911_A26CODIGOAGENTE[0] ;
               n26CODIGOAGENTE = T000911_n26CODIGOAGENTE[0] ;
               AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
               RcdFound13 = (short)(1) ;
            }
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Handles the confirm action. It reads the key with GetKey0913 and then chooses insert,
      /// update, delete or an error from the mode, RcdFound13 and whether the key differs from the
      /// Z copies.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = (byte)(1) ;
         GetKey0913( ) ;
         // In insert mode the row is inserted directly, with no check on RcdFound13 or on the key
         // copies.
         if ( IsIns( )  )
         {
            /* Insert record */
            GX_FocusControl = edttbCountry_Internalname ;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert0913( ) ;
            // When the insert fails, the focus target is cleared, so no control is named as the
            // one to focus.
            if ( AnyError == 1 )
            {
               GX_FocusControl = "" ;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound13 == 1 )
            {
               // A found row whose key no longer matches the loaded key is not updated or deleted;
               // the key is put back to the loaded values and a CandidateKeyNotFound error is
               // raised on the country field.
               if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( A26CODIGOAGENTE != Z26CODIGOAGENTE ) )
               {
                  A5tbCountry = Z5tbCountry ;
                  n5tbCountry = false ;
                  AssignAttri("", false, "A5tbCountry", A5tbCountry);
                  A26CODIGOAGENTE = Z26CODIGOAGENTE ;
                  n26CODIGOAGENTE = false ;
                  AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = (short)(1) ;
                  GX_FocusControl = edttbCountry_Internalname ;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edttbCountry_Internalname ;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update0913( ) ;
                  GX_FocusControl = edttbCountry_Internalname ;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // No row is loaded and the key was changed, so the entered key is treated as a new
               // row and inserted.
               if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( A26CODIGOAGENTE != Z26CODIGOAGENTE ) )
               {
                  /* Insert record */
                  GX_FocusControl = edttbCountry_Internalname ;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert0913( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "" ;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is unchanged but no row exists for it. In UPD mode this is reported as
                  // a deleted record; in any other mode the row is inserted.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = (short)(1) ;
                     GX_FocusControl = edttbCountry_Internalname ;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Insert record */
                     GX_FocusControl = edttbCountry_Internalname ;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert0913( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "" ;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // AfterTrn runs after every path above, including the ones that set an error.
         AfterTrn( ) ;
         // nUserReturn is set to 1 only after an update or delete that ended with AnyError at 0.
         if ( ( IsUpd() || IsDlt() ) && ( AnyError == 0 ) )
         {
            context.nUserReturn = (short)(1) ;
         }
      }

      /// <summary>
      /// Deletes the loaded row. If the key was edited after loading, the key is restored from the
      /// Z copies and an error is raised instead.
      /// </summary>
      protected void btn_delete( )
      {
         // Uses the same key comparison as btn_enter: a different country string or a different
         // code both count as a changed key.
         if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( A26CODIGOAGENTE != Z26CODIGOAGENTE ) )
         {
            A5tbCountry = Z5tbCountry ;
            n5tbCountry = false ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            A26CODIGOAGENTE = Z26CODIGOAGENTE ;
            n26CODIGOAGENTE = false ;
            AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = (short)(1) ;
            GX_FocusControl = edttbCountry_Internalname ;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edttbCountry_Internalname ;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Outside insert mode, reads the stored row again through cursor 2 and raises an error if it
      /// is locked, missing, or differs in any non-key column from the Z copies.
      /// </summary>
      protected void CheckOptimisticConcurrency0913( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T00094 */
            pr_default.execute(2, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE});
            // Status 103 is reported as RecordIsLocked, and no column comparison is made in that
            // case.
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"AGENTE"}), "RecordIsLocked", 1, "");
               AnyError = (short)(1) ;
            }
            else
            {
               // Gx_longc carries the result of the first five column comparisons into the second
               // condition, so both conditions together act as one test over all ten columns plus
               // the missing-row case.
               Gx_longc = false ;
               if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z57RZAGENTE, T00094_A57RZAGENTE[0]) != 0 ) || ( Z58RUTAGENTE != T00094_A58RUTAGENTE[0] ) || ( StringUtil.StrCmp(Z431AgenteDireccion, T00094_A431AgenteDireccion[0]) != 0 ) || ( StringUtil.StrCmp(Z430AgenteComuna, T00094_A430AgenteComuna[0]) != 0 ) || ( StringUtil.StrCmp(Z429AgenteCiudad, T00094_A429AgenteCiudad[0]) != 0 ) )
               {
                  Gx_longc = true ;
               }
               // Any difference in the ten columns, or a missing row through Gx_longc, leads to
               // the logging below and the RecordWasChanged error.
               if ( Gx_longc || ( StringUtil.StrCmp(Z432AgenteTelefono, T00094_A432AgenteTelefono[0]) != 0 ) || ( StringUtil.StrCmp(Z433AgenteNombreCorto, T00094_A433AgenteNombreCorto[0]) != 0 ) || ( StringUtil.StrCmp(Z508AgenteCorreo, T00094_A508AgenteCorreo[0]) != 0 ) || ( Z648AgenteEstado != T00094_A648AgenteEstado[0] ) || ( StringUtil.StrCmp(Z780AgenteVentaAcc, T00094_A780AgenteVentaAcc[0]) != 0 ) )
               {
                  // Each column that differs is logged by name, with its Z value as "Old" and the
                  // stored value as "Current", so the log shows which fields caused the conflict.
                  if ( StringUtil.StrCmp(Z57RZAGENTE, T00094_A57RZAGENTE[0]) != 0 )
                  {
                     GXUtil.WriteLog("agente:[seudo value changed for attri]"+"RZAGENTE");
                     GXUtil.WriteLogRaw("Old: ",Z57RZAGENTE);
                     GXUtil.WriteLogRaw("Current: ",T00094_A57RZAGENTE[0]);
                  }
                  if ( Z58RUTAGENTE != T00094_A58RUTAGENTE[0] )
                  {
                     GXUtil.WriteLog("agente:[seudo value changed for attri]"+"RUTAGENTE");
                     GXUtil.WriteLogRaw("Old: ",Z58RUTAGENTE);
                     GXUtil.WriteLogRaw("Current: ",T00094_A58RUTAGENTE[0]);
                  }
                  if ( StringUtil.StrCmp(Z431AgenteDireccion, T00094_A431AgenteDireccion[0]) != 0 )
                  {
                     GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteDireccion");
                     GXUtil.WriteLogRaw("Old: ",Z431AgenteDireccion);
                     GXUtil.WriteLogRaw("Current: ",T00094_A431AgenteDireccion[0]);
                  }
                  if ( StringUtil.StrCmp(Z430AgenteComuna, T00094_A430AgenteComuna[0]) != 0 )
                  {
                     GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteComuna");
                     GXUtil.WriteLogRaw("Old: ",Z430AgenteComuna);
                     GXUtil.WriteLogRaw("Current: ",T00094_A430AgenteComuna[0]);
                  }
                  if ( StringUtil.StrCmp(Z429AgenteCiudad, T00094_A429AgenteCiudad[0]) != 0 )
                  {
                     GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteCiudad");
                     GXUtil.WriteLogRaw("Old: ",Z429AgenteCiudad);
                     GXUtil.WriteLogRaw("Current: ",T00094_A429AgenteCiudad[0]);
                  }
                  if ( StringUtil.StrCmp(Z432AgenteTelefono, T00094_A432AgenteTelefono[0]) != 0 )
                  {
                     GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteTelefono");
                     GXUtil.WriteLogRaw("Old: ",Z432AgenteTelefono);
                     GXUtil.WriteLogRaw("Current: ",T00094_A432AgenteTelefono[0]);
                  }
                  if ( StringUtil.StrCmp(Z433AgenteNombreCorto, T00094_A433AgenteNombreCorto[0]) != 0 )
                  {
                     GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteNombreCorto");
                     GXUtil.WriteLogRaw("Old: ",Z433AgenteNombreCorto);
                     GXUtil.WriteLogRaw("Current: ",T00094_A433AgenteNombreCorto[0]);
                  }
                  if ( StringUtil.StrCmp(Z508AgenteCorreo, T00094_A508AgenteCorreo[0]) != 0 )
                  {
                     GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteCorreo");
                     GXUtil.WriteLogRaw("Old: ",Z508AgenteCorreo);
                     GXUtil.WriteLogRaw("Current: ",T00094_A508AgenteCorreo[0]);
                  }
                  if ( Z648AgenteEstado != T00094_A648AgenteEstado[0] )
                  {
                     GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteEstado");
                     GXUtil.WriteLogRaw("Old: ",Z648AgenteEstado);
                     GXUtil.WriteLogRaw("Current: ",T00094_A648AgenteEstado[0]);
                  }
                  if ( StringUtil.StrCmp(Z780AgenteVentaAcc, T00094_A780AgenteVentaAcc[0]) != 0 )
                  {
                     GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteVentaAcc");
                     GXUtil.WriteLogRaw("Old: ",Z780AgenteVentaAcc);
                     GXUtil.WriteLogRaw("Current: ",T00094_A780AgenteVentaAcc[0]);
                  }
                  // The error is raised once, after all the differing columns have been logged.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"AGENTE"}), "RecordWasChanged", 1, "");
                  AnyError = (short)(1) ;
               }
            }
         }
      }

      /// <summary>
      /// Inserts the current form values as a new AGENTE row. It validates, checks concurrency,
      /// runs the confirm and before-insert hooks, executes insert cursor 10 and then processes the
      /// level; each step runs only while AnyError is 0.
      /// </summary>
      protected void Insert0913( )
      {
         BeforeValidate0913( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0913( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM0913 runs with 0 before the concurrency check, in place of the 33 used after a
            // successful lookup.
            ZM0913( 0) ;
            CheckOptimisticConcurrency0913( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0913( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0913( ) ;
                  if ( AnyError == 0 )
                  {
                     // The parameters pass each n flag just before its value, starting with the
                     // code and ending with the country.
                     pr_default.execute(10, new Object[] {n26CODIGOAGENTE, A26CODIGOAGENTE, n57RZAGENTE, A57RZAGENTE, n58RUTAGENTE, A58RUTAGENTE, n431AgenteDireccion, A431AgenteDireccion, n430AgenteComuna, A430AgenteComuna, n429AgenteCiudad, A429AgenteCiudad, n432AgenteTelefono, A432AgenteTelefono, n433AgenteNombreCorto, A433AgenteNombreCorto, n508AgenteCorreo, A508AgenteCorreo, n648AgenteEstado, A648AgenteEstado, n780AgenteVentaAcc, A780AgenteVentaAcc, n5tbCountry, A5tbCountry});
                     pr_default.close(10);
                     // The AGENTE cache entry is marked as updated right after the statement,
                     // before its status is checked, so this also happens when the insert fails.
                     pr_default.SmartCacheProvider.SetUpdated("AGENTE");
                     // Status 1 from the insert cursor is reported as DuplicatePrimaryKey.
                     if ( (pr_default.getStatus(10) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = (short)(1) ;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel0913( ) ;
                           if ( AnyError == 0 )
                           {
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "") ;
                              endTrnMsgCod = "SuccessfullyAdded";
                              ResetCaption090( ) ;
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = (short)(1) ;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, Load0913 runs so the form reflects the stored
               // data again.
               Load0913( ) ;
            }
            // EndLevel0913 runs whenever validation passed, whether the insert succeeded or not.
            EndLevel0913( ) ;
         }
         // The extended-table cursors are closed on every path, including when validation failed
         // at the first step.
         CloseExtendedTableCursors0913( ) ;
      }

      /// <summary>
      /// Updates the stored row with the current form values through cursor 11. It follows the same
      /// chain of hooks as Insert0913 and also sets nUserReturn when the update succeeds.
      /// </summary>
      protected void Update0913( )
      {
         BeforeValidate0913( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0913( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0913( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0913( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0913( ) ;
                  if ( AnyError == 0 )
                  {
                     // The non-key columns come first and the key pair comes last, each value
                     // again preceded by its n flag.
                     pr_default.execute(11, new Object[] {n57RZAGENTE, A57RZAGENTE, n58RUTAGENTE, A58RUTAGENTE, n431AgenteDireccion, A431AgenteDireccion, n430AgenteComuna, A430AgenteComuna, n429AgenteCiudad, A429AgenteCiudad, n432AgenteTelefono, A432AgenteTelefono, n433AgenteNombreCorto, A433AgenteNombreCorto, n508AgenteCorreo, A508AgenteCorreo, n648AgenteEstado, A648AgenteEstado, n780AgenteVentaAcc, A780AgenteVentaAcc, n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE});
                     pr_default.close(11);
                     pr_default.SmartCacheProvider.SetUpdated("AGENTE");
                     // Status 103 from the update is reported as RecordIsLocked.
                     if ( (pr_default.getStatus(11) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"AGENTE"}), "RecordIsLocked", 1, "");
                        AnyError = (short)(1) ;
                     }
                     DeferredUpdate0913( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel0913( ) ;
                           if ( AnyError == 0 )
                           {
                              if ( ( IsUpd() || IsDlt() ) && ( AnyError == 0 ) )
                              {
                                 context.nUserReturn = (short)(1) ;
                              }
                           }
                        }
                     }
                     else
                     {
                        // This branch runs when AnyError is 1 at this point, so a lock error from
                        // above also adds the unexpected-error message.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = (short)(1) ;
                     }
                  }
               }
            }
            EndLevel0913( ) ;
         }
         CloseExtendedTableCursors0913( ) ;
      }

      protected void DeferredUpdate0913( )
      {
      }

      /// <summary>
      /// Deletes the current row. Before the AGENTE row is removed through cursor 12, every row
      /// found by the 0914 scan is deleted one by one.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate0913( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0913( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls0913 and AfterConfirm0913 both run before AnyError is checked again,
            // so the second runs even if the first sets an error.
            OnDeleteControls0913( ) ;
            AfterConfirm0913( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0913( ) ;
               if ( AnyError == 0 )
               {
                  // ScanStart0914 and ScanNext0914 set RcdFound14; the loop loads and deletes each
                  // row until it becomes 0, and ScanEnd0914 closes the scan.
                  ScanStart0914( ) ;
                  while ( RcdFound14 != 0 )
                  {
                     getByPrimaryKey0914( ) ;
                     Delete0914( ) ;
                     ScanNext0914( ) ;
                  }
                  ScanEnd0914( ) ;
                  if ( AnyError == 0 )
                  {
                     // The AGENTE row is removed only if no error came up while deleting the 0914
                     // rows.
                     pr_default.execute(12, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE});
                     pr_default.close(12);
                     pr_default.SmartCacheProvider.SetUpdated("AGENTE");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( ( IsUpd() || IsDlt() ) && ( AnyError == 0 ) )
                           {
                              context.nUserReturn = (short)(1) ;
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = (short)(1) ;
                     }
                  }
               }
            }
         }
         // EndLevel0913 always runs in DLT mode, even when the delete stopped early, and the
         // caller's mode is restored afterwards.
         sMode13 = Gx_mode ;
         Gx_mode = "DLT" ;
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0913( ) ;
         Gx_mode = sMode13 ;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }
   }
}
