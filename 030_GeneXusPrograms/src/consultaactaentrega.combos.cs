/*
 * Fills the page's combo-box controls with fixed code/label pairs and then coerces each combo's
 * bound variable or attribute to a value the combo accepts. Filter combos bound to AV variables
 * send the coerced value back to the client through AssignAttri. Combos whose names end in
 * sGXsfl_100_idx are per-row controls of grid 100, so the row index must be set before this runs.
 * Most of these row combos write into A attributes and clear their n null flags; vTOP is the
 * exception. Numeric combos round-trip their short value through a one-digit string.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class consultaactaentrega : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Adds items in display order, so the order of addItem calls is the order the user sees. The
      /// ItemCount guards are always true here because items were just added.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavActa_estado.Name = "vACTA_ESTADO";
         cmbavActa_estado.WebTags = "";
         cmbavActa_estado.addItem("", "Todas", 0);
         cmbavActa_estado.addItem("I", "Ingresado", 0);
         cmbavActa_estado.addItem("A", "Acta", 0);
         cmbavActa_estado.addItem("P", "Proceso", 0);
         cmbavActa_estado.addItem("T", "Tagestab", 0);
         cmbavActa_estado.addItem("E", "Error", 0);
         cmbavActa_estado.addItem("S", "Sin Factura", 0);
         cmbavActa_estado.addItem("L", "ValreRo", 0);
         cmbavActa_estado.addItem("W", "WebService", 0);
         if ( cmbavActa_estado.ItemCount > 0 )
         {
            // Passes the current filter value through getValidValue so the variable agrees with
            // the item list, then mirrors it to the client under its variable name.
            AV18Acta_Estado = cmbavActa_estado.getValidValue(AV18Acta_Estado);
            AssignAttri("", false, "AV18Acta_Estado", AV18Acta_Estado);
         }
         cmbavSinacta.Name = "vSINACTA";
         cmbavSinacta.WebTags = "";
         cmbavSinacta.addItem("9", "Todos", 0);
         cmbavSinacta.addItem("0", "No", 0);
         cmbavSinacta.addItem("1", "Si", 0);
         if ( cmbavSinacta.ItemCount > 0 )
         {
            // Numeric combos hold string codes, so the short is formatted to width 1 with no
            // decimals, validated, parsed back with "." as the decimal separator, banker-rounded
            // and cast. For example, AV77SinActa = 1 becomes "1", stays "1", parses to 1 and
            // returns to 1.
            AV77SinActa = (short)(Math.Round(NumberUtil.Val( cmbavSinacta.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV77SinActa), 1, 0))), "."), 18, MidpointRounding.ToEven));
            // The client receives the same one-digit string form used as the combo's item codes.
            AssignAttri("", false, "AV77SinActa", StringUtil.Str( (decimal)(AV77SinActa), 1, 0));
         }
         cmbavMarcacodigo.Name = "vMARCACODIGO";
         cmbavMarcacodigo.WebTags = "";
         // Only a single item is added to this combo here.
         cmbavMarcacodigo.addItem("", "(Ninguno)", 0);
         if ( cmbavMarcacodigo.ItemCount > 0 )
         {
            AV13MarcaCodigo = cmbavMarcacodigo.getValidValue(AV13MarcaCodigo);
            AssignAttri("", false, "AV13MarcaCodigo", AV13MarcaCodigo);
         }
         cmbavActa_combustible.Name = "vACTA_COMBUSTIBLE";
         cmbavActa_combustible.WebTags = "";
         cmbavActa_combustible.addItem("9", "Sin Sincronizar", 0);
         cmbavActa_combustible.addItem("6", "Exitosa", 0);
         cmbavActa_combustible.addItem("8", "Correo Enviado", 0);
         cmbavActa_combustible.addItem("7", "Error Envio", 0);
         cmbavActa_combustible.addItem("0", "Todas", 0);
         if ( cmbavActa_combustible.ItemCount > 0 )
         {
            AV46acta_combustible = (short)(Math.Round(NumberUtil.Val( cmbavActa_combustible.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV46acta_combustible), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV46acta_combustible", StringUtil.Str( (decimal)(AV46acta_combustible), 1, 0));
         }
         cmbavSinaak.Name = "vSINAAK";
         cmbavSinaak.WebTags = "";
         cmbavSinaak.addItem("9", "Todos", 0);
         cmbavSinaak.addItem("0", "No", 0);
         cmbavSinaak.addItem("1", "Si", 0);
         if ( cmbavSinaak.ItemCount > 0 )
         {
            AV76SinIxvalio = (short)(Math.Round(NumberUtil.Val( cmbavSinaak.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV76SinIxvalio), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV76SinIxvalio", StringUtil.Str( (decimal)(AV76SinIxvalio), 1, 0));
         }
         cmbavValrero.Name = "vVALRERO";
         cmbavValrero.WebTags = "";
         cmbavValrero.addItem("T", "Todos", 0);
         cmbavValrero.addItem("N", "No", 0);
         cmbavValrero.addItem("S", "Si", 0);
         if ( cmbavValrero.ItemCount > 0 )
         {
            AV83valrero = cmbavValrero.getValidValue(AV83valrero);
            AssignAttri("", false, "AV83valrero", AV83valrero);
         }
         // GXCCtl is a shared scratch field reused for every row combo name. Each name gets the
         // current row index appended, e.g. index "0001" yields ACTA_RC13_TRATAMIENTO_0001.
         GXCCtl = "ACTA_RC13_TRATAMIENTO_" + sGXsfl_100_idx;
         cmbActa_RC13_Tratamiento.Name = GXCCtl;
         cmbActa_RC13_Tratamiento.WebTags = "";
         cmbActa_RC13_Tratamiento.addItem("", "(Ninguno)", 0);
         cmbActa_RC13_Tratamiento.addItem("F", "Empresa", 0);
         cmbActa_RC13_Tratamiento.addItem("E", "Familia", 0);
         cmbActa_RC13_Tratamiento.addItem("W", "Señora", 0);
         cmbActa_RC13_Tratamiento.addItem("M", "Señor", 0);
         if ( cmbActa_RC13_Tratamiento.ItemCount > 0 )
         {
            A400Acta_RC13_Tratamiento = cmbActa_RC13_Tratamiento.getValidValue(A400Acta_RC13_Tratamiento);
            // After coercion the attribute is marked as not null by clearing its n flag. The same
            // pattern follows for each A-bound row combo.
            n400Acta_RC13_Tratamiento = false;
         }
         GXCCtl = "ACTA_ESTADO_" + sGXsfl_100_idx;
         cmbActa_Estado.Name = GXCCtl;
         cmbActa_Estado.WebTags = "";
         // The row state combo uses the same codes and labels as the state filter above, except
         // for the filter's blank "Todas" entry.
         cmbActa_Estado.addItem("I", "Ingresado", 0);
         cmbActa_Estado.addItem("A", "Acta", 0);
         cmbActa_Estado.addItem("P", "Proceso", 0);
         cmbActa_Estado.addItem("T", "Tagestab", 0);
         cmbActa_Estado.addItem("E", "Error", 0);
         cmbActa_Estado.addItem("S", "Sin Factura", 0);
         cmbActa_Estado.addItem("L", "ValreRo", 0);
         cmbActa_Estado.addItem("W", "WebService", 0);
         if ( cmbActa_Estado.ItemCount > 0 )
         {
            A378Acta_Estado = cmbActa_Estado.getValidValue(A378Acta_Estado);
            n378Acta_Estado = false;
         }
         GXCCtl = "ACTA_COMBUSTIBLE_" + sGXsfl_100_idx;
         cmbActa_Combustible.Name = GXCCtl;
         cmbActa_Combustible.WebTags = "";
         cmbActa_Combustible.addItem("0", "Iniciada", 0);
         cmbActa_Combustible.addItem("6", "Exitosa", 0);
         cmbActa_Combustible.addItem("7", "Error Envio", 0);
         cmbActa_Combustible.addItem("8", "Correo Enviado", 0);
         cmbActa_Combustible.addItem("9", "Sin Sincronizar", 0);
         if ( cmbActa_Combustible.ItemCount > 0 )
         {
            A383Acta_Combustible = (short)(Math.Round(NumberUtil.Val( cmbActa_Combustible.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A383Acta_Combustible), 1, 0))), "."), 18, MidpointRounding.ToEven));
            n383Acta_Combustible = false;
         }
         // vTOP is a per-row combo bound to a variable rather than an attribute. It is therefore
         // assigned through AssignAttri using cmbavTop_Internalname instead of a literal name, and
         // it has no null flag.
         GXCCtl = "vTOP_" + sGXsfl_100_idx;
         cmbavTop.Name = GXCCtl;
         cmbavTop.WebTags = "";
         cmbavTop.addItem("C", "Cliente", 0);
         cmbavTop.addItem("A", "Agente", 0);
         cmbavTop.addItem("M", "Marca", 0);
         cmbavTop.addItem("T", "Todos", 0);
         if ( cmbavTop.ItemCount > 0 )
         {
            AV75Top = cmbavTop.getValidValue(AV75Top);
            AssignAttri("", false, cmbavTop_Internalname, AV75Top);
         }
         GXCCtl = "ACTA_CUPONES_RECLAMADO_" + sGXsfl_100_idx;
         cmbActa_Cupones_Reclamado.Name = GXCCtl;
         cmbActa_Cupones_Reclamado.WebTags = "";
         cmbActa_Cupones_Reclamado.addItem("0", "Sin Enviar", 0);
         cmbActa_Cupones_Reclamado.addItem("1", "Enviado", 0);
         if ( cmbActa_Cupones_Reclamado.ItemCount > 0 )
         {
            // Uses the same one-digit format, validate and parse round-trip as the other numeric
            // combos, then clears the null flag.
            A797Acta_Cupones_Reclamado = (short)(Math.Round(NumberUtil.Val( cmbActa_Cupones_Reclamado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A797Acta_Cupones_Reclamado), 1, 0))), "."), 18, MidpointRounding.ToEven));
            n797Acta_Cupones_Reclamado = false;
         }
      }

   }

}
