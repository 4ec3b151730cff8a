// Namespaces that the code names only in `using` lines. Nothing is used from them, so they are
// declared here empty so that those lines compile. ClientManager.Views.Views (and its .Analisi and
// .Interfacce), imported by Views/MdiChildform/Form_Interventi.GridEvents.cs, is left out on purpose: a
// namespace of that name would capture the `Views.MdiChildform.…` names of Form_Main.Designer.cs.

namespace AxSHDocVw { }
namespace BrandyGlobalization { }
namespace checkembedded { }
namespace commonconfighandler { }
namespace CommonConfigHandlerNET20_31 { }
namespace Crownwood.Magic.Docking { }
namespace LIB { }
namespace LogTracer { }
namespace logtracer { }
namespace LogTracerNET20_31 { }
namespace out_ControlLibrary { }
namespace TCommonConfigHandle_net20 { }
namespace ClientManager.BLL.Interfaces { }
namespace ClientManager.Constant { }
namespace ClientManager.Controlli.privalia.Library { }
namespace ClientManager.Controlli.privalia.Privalia { }
namespace ClientManager.Controlli.privalia.Properties { }
namespace ClientManager.Custom { }
namespace ClientManager.Helper { }
namespace ClientManager.Interface.Integration { }
namespace ClientManager.Lib { }
namespace ClientManager.Resx { }
namespace ClientManager.SmartCards { }
namespace ClientManager.Utilities.GlobalDB { }
namespace ClientManager.Views.PrintPreview { }
namespace ClientManager.Views.Tracer { }
namespace ClientManager.Views.WebServices { }
namespace PelmeLin.BrandManager2._0 { }
namespace PelmeLin.BrandyManager { }
namespace PelmeLin.Exceptions { }
namespace PelmeLin.Gestori { }
namespace PelmeLin.Gui { }
namespace PelmeLin.LogTracer { }
namespace PelmeLin.LogTracing { }
namespace PelmeLin.ModelloVeicolo { }
namespace PelmeLin.Report { }
namespace PelmeLin.SolidEdge { }
namespace PelmeLin.Views.Class { }
namespace PelmeLin.WindowMessagingHandle { }
namespace PelmeLin.WindowMessagingHandler { }

namespace ClientManager.Controls
{
    /// <summary>
    /// Named only by the alias `using DrawStyle = ClientManager.Controls.DrawStyle;` in
    /// Form_Interventi.LoadLists.cs; the alias itself is not used.
    /// </summary>
    internal enum DrawStyle { }
}
