// Stands in for namespaces of the maker's ControlLibrary2015 that the code imports without using a type from them.
// Each gets one internal marker type so that the `using` lines resolve.
namespace ControlLibrary2015.Attributes { internal static class NamespaceMarker { } }
namespace ControlLibrary2015.Bars { internal static class NamespaceMarker { } }
namespace ControlLibrary2015.BindingSource { internal static class NamespaceMarker { } }
namespace ControlLibrary2015.Button { internal static class NamespaceMarker { } }
namespace ControlLibrary2015.Classes { internal static class NamespaceMarker { } }
namespace ControlLibrary2015.Classes_Tortetec { internal static class NamespaceMarker { } }
namespace ControlLibrary2015.Controls { internal static class NamespaceMarker { } }
namespace ControlLibrary2015.DataBase { internal static class NamespaceMarker { } }
namespace ControlLibrary2015.Database.Global { internal static class NamespaceMarker { } }
namespace ControlLibrary2015.Datagrids.Customs { internal static class NamespaceMarker { } }
namespace ControlLibrary2015.Datagrids.EditingControls { internal static class NamespaceMarker { } }
namespace ControlLibrary2015.Datagridview.CustomColumns { internal static class NamespaceMarker { } }
namespace ControlLibrary2015.ExpressButton { internal static class NamespaceMarker { } }
namespace ControlLibrary2015.Formulare { internal static class NamespaceMarker { } }
namespace ControlLibrary2015.GridViews { internal static class NamespaceMarker { } }
namespace ControlLibrary2015.ListaDate { internal static class NamespaceMarker { } }
namespace ControlLibrary2015.Menus { internal static class NamespaceMarker { } }
namespace ControlLibrary2015.Messages { internal static class NamespaceMarker { } }
namespace ControlLibrary2015.SqlBuilderControls { internal static class NamespaceMarker { } }
namespace ControlLibrary2015.Statuswork { internal static class NamespaceMarker { } }
namespace ControlLibrary2015.TabControl { internal static class NamespaceMarker { } }
namespace ControlLibrary2015.TabControls.CustomTabPagePanels { internal static class NamespaceMarker { } }
namespace ControlLibrary2015.Toolstrip { internal static class NamespaceMarker { } }
namespace ControlLibrary2015.UserControlsOld.SearchBox { internal static class NamespaceMarker { } }
namespace ControlLibrary2015.X { internal static class NamespaceMarker { } }
