/*
 * Ties a ScopeBase to the GLControl it draws into and a numeric id. About3D exposes this
 * assembly's version string.
 */
namespace ScopeGLTools3D
{
    using OpenTK;
    using ScopeGLTools;

    /// <summary>
    /// A display: the GLControl it draws into and the scope that it shows.
    /// </summary>
    public class ModularScopeDisplay3D
    {
        public ScopeBase scope = new ScopeBase();
        public int Thread_ID;

        /// <summary>
        /// glControl is passed by ref but only read; the caller's variable is never reassigned.
        /// </summary>
        public ModularScopeDisplay3D(ref GLControl glControl, ScopeBase.ScopeMode scopeMode, int id)
        {
            Thread_ID = id;
            // Construction goes through ChangeScope, so switching later reuses the same ScopeBase
            // and replaces only its control and mode.
            ChangeScope(ref glControl, scopeMode);
        }

        public void ChangeScope(ref GLControl glControl, ScopeBase.ScopeMode scopeMode)
        {
            scope.GlControl = glControl;
            scope.ScopeOperationName = scopeMode;
        }
    }

    public static class About3D
    {
        public static string AssemblyVersion
        {
            // Reports the version of the assembly that holds ModularScopeDisplay3D, which AboutBox
            // shows as the 3D version.
            get { return typeof(ModularScopeDisplay3D).Assembly.GetName().Version.ToString(); }
        }
    }
}

namespace ScopeGL3D { }
