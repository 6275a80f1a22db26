// Stand-in for the runtime library: namespaces the programs name in using directives although the
// stand-in holds nothing the compiled programs call in them. A namespace exists for a using only
// when a type is in it, so each holds one empty marker.
namespace GeneXus.Web { static class Namespace { } }
namespace GeneXus.HttpHandler { static class Namespace { } }
namespace GxClasses.Web { static class Namespace { } }
namespace GeneXus.Storage { static class Namespace { } }
namespace GeneXus.XML { static class Namespace { } }
namespace GeneXus.Base { static class Namespace { } }
namespace GeneXus.Resources { static class Namespace { } }
namespace GeneXus.Context { static class Namespace { } }
namespace GeneXus.Security { static class Namespace { } }
namespace GeneXus.Cache { static class Namespace { } }
namespace GeneXus.Http.Client { static class Namespace { } }
namespace GeneXus.Http.Server { static class Namespace { } }
namespace GeneXus.Db.DataHandler { static class Namespace { } }
namespace GeneXus.Printer { static class Namespace { } }
namespace GeneXus.Mime { static class Namespace { } }
namespace GeneXus.Reorg { static class Namespace { } }
namespace GeneXus.Search { static class Namespace { } }
namespace GeneXus.Web.Security { static class Namespace { } }
namespace GeneXus.Http.GXNetCollection { static class Namespace { } }
namespace GeneXus.Mail.Constants { static class Namespace { } }
namespace GeneXus.Date { static class Namespace { } }
namespace GeneXus.SOAP { static class Namespace { } }
namespace GeneXus.SoapServices { static class Namespace { } }
namespace GeneXus.Messaging { static class Namespace { } }
namespace GeneXus.Management { static class Namespace { } }
namespace GeneXus.Data.NTier.SqlHandlers { static class Namespace { } }
namespace GeneXus.XMLSerializer { static class Namespace { } }
namespace GeneXus.Db { static class Namespace { } }
namespace GeneXus.Reports { static class Namespace { } }
namespace GeneXus.Web.Controls { static class Namespace { } }
namespace GeneXus.Sorting { static class Namespace { } }
namespace GeneXus.Email.Utils { static class Namespace { } }
