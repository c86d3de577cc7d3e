/*
 * Stand-in: packages that the scripts import and use nothing from. Each namespace is declared,
 * empty, so that the scripts' using lines compile.
 */
namespace Highway { }
namespace Mkey { }
namespace UnityEngine.UI.Extensions { }
namespace UnityStandardAssets.CrossPlatformInput { }
