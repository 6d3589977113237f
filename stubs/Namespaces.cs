// Stand-in for outside namespaces that the game only names in `using` lines (a namespace needs one type to exist).
namespace P31.ThirdParty.LitJson { internal static class NamespaceMarker {} }
namespace DynamicConfig { internal static class NamespaceMarker {} }
namespace Com.Google.Android.Vending.Expansion.Downloader { internal static class NamespaceMarker {} }
namespace Common { internal static class NamespaceMarker {} }
