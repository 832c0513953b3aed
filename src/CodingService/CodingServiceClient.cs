using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace SyteLio.CodingService
{
    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void importDocumentCompletedEventHandler(object sender, importDocumentCompletedEventArgs e);
}
