using Ninject;
using Ninject.Modules;
using WebSiteAdminTool.Common.Utils;

namespace WebSiteAdminTool.Common.Ioc
{
    /// <summary>
    /// Base of the locators: loads the bindings of the given application mode into its own kernel
    /// and resolves through it.
    /// </summary>
    public abstract class BaseLocator
    {
        private readonly IKernel _kernel;

        protected BaseLocator(Constants.ApplicationModes mode)
        {
            this._kernel = new StandardKernel(GetBindings(mode));
        }

        protected abstract INinjectModule GetDesignTimeBindings();

        protected abstract INinjectModule GetRunTimeBindings();

        protected abstract INinjectModule GetTestTimeBindings();

        protected T GetObject<T>()
        {
            return this._kernel.Get<T>();
        }

        /// <summary>
        /// Resolves the binding registered under the given name.
        /// </summary>
        protected T GetObject<T>(string name)
        {
            return this._kernel.Get<T>(name);
        }

        private INinjectModule GetBindings(Constants.ApplicationModes mode)
        {
            switch (mode)
            {
                case Constants.ApplicationModes.Design:
                    return GetDesignTimeBindings();
                case Constants.ApplicationModes.Testing:
                    return GetTestTimeBindings();
                default:
                    return GetRunTimeBindings();
            }
        }
    }
}
