// Stand-ins for WebActivatorEx and Ninject.Web.Common, which no registry here serves.
using System;
using System.Reflection;
using System.Web;
using System.Web.Mvc;

[assembly: PreApplicationStartMethod(typeof(WebActivatorEx.PreApplicationStartMethodAttribute), "Run")]

namespace WebActivatorEx
{
    public class PreApplicationStartMethodAttribute : Attribute
    {
        private readonly MethodInfo method;

        public PreApplicationStartMethodAttribute(Type type, string methodName) => method = type.GetMethod(methodName);

        public static void Run()
        {
            foreach (var a in Assembly.GetExecutingAssembly().GetCustomAttributes<PreApplicationStartMethodAttribute>())
                if (a is ApplicationShutdownMethodAttribute)
                    AppDomain.CurrentDomain.DomainUnload += (sender, e) => a.method.Invoke(null, null);
                else
                    a.method.Invoke(null, null);
        }
    }

    public class ApplicationShutdownMethodAttribute : PreApplicationStartMethodAttribute
    {
        public ApplicationShutdownMethodAttribute(Type type, string methodName) : base(type, methodName) { }
    }
}

namespace Ninject.Web.Common
{
    public class Bootstrapper
    {
        private static IKernel kernel;

        public IKernel Kernel => kernel;

        public void Initialize(Func<IKernel> createKernelCallback)
        {
            kernel = createKernelCallback();
            DependencyResolver.SetResolver(type => kernel.TryGet(type), type => kernel.GetAll(type));
        }

        public void ShutDown() => kernel.Dispose();
    }

    public class OnePerRequestHttpModule : IHttpModule
    {
        /// <summary>
        /// Init does nothing in this stub, whereas Ninject's module subscribes to the end of each
        /// request to release objects scoped to that request.
        /// </summary>
        public void Init(HttpApplication application) { }

        public void Dispose() { }
    }

    public class NinjectHttpModule : OnePerRequestHttpModule { }

    public class HttpApplicationInitializationHttpModule : OnePerRequestHttpModule { }
}
