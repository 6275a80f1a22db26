// Stand-in for the runtime library: more namespaces the transaction pages name in using directives
// although they call nothing in them; each holds one empty marker.
namespace GeneXus.Printer { static class TrnNamespace { } }
namespace GeneXus.Http.Server { static class TrnNamespace { } }
namespace GeneXus.Http.Client { static class TrnNamespace { } }
namespace GeneXus.Http.GXNetCollection { static class TrnNamespace { } }
namespace GeneXus.Mail.Constants { static class TrnNamespace { } }
namespace GeneXus.Date { static class TrnNamespace { } }
namespace GeneXus.SOAP { static class TrnNamespace { } }
namespace GeneXus.SoapServices { static class TrnNamespace { } }
namespace GeneXus.Messaging { static class TrnNamespace { } }
namespace GeneXus.Cache { static class TrnNamespace { } }
namespace GeneXus.Management { static class TrnNamespace { } }
namespace GeneXus.Data.NTier.SqlHandlers { static class TrnNamespace { } }
namespace GeneXus.XMLSerializer { static class TrnNamespace { } }
namespace GeneXus.Db { static class TrnNamespace { } }
namespace GeneXus.Reports { static class TrnNamespace { } }
namespace GeneXus.Web.Controls { static class TrnNamespace { } }
namespace GeneXus.Sorting { static class TrnNamespace { } }
