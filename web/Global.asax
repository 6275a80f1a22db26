<%@ Application Language="C#" %>
<script runat="server">
   // The REST services answer at rest/<name>: the request is passed on to <name>.svc.
   void Application_BeginRequest(object sender, EventArgs e)
   {
      string path = Request.Path;
      if (path.StartsWith("/rest/", StringComparison.OrdinalIgnoreCase))
      {
         string rest = path.Substring(6);
         int slash = rest.IndexOf('/');
         string name = slash < 0 ? rest : rest.Substring(0, slash);
         Context.RewritePath("~/" + name + ".svc", slash < 0 ? "" : rest.Substring(slash), Request.QueryString.ToString());
      }
   }
</script>
