/*
 * Single gateway to one process-wide Castle Windsor container. Resolve overloads fetch components
 * by service type, optionally by key or with constructor arguments given as a dictionary, and
 * Release hands instances back. Two shortcuts fetch the log and cache providers that Logger and
 * Cache keep.
 */
using System.Collections;
using Castle.MicroKernel;
using Castle.Windsor;
using Castle.Windsor.Configuration.Interpreters;
using ZENLANIX.System.Caching;
using ZENLANIX.System.Logging;

namespace ZENLANIX.System
{
    public static class FactoryHelper
    {
        private static IWindsorContainer container;
        private static readonly object containerLock = new object();

        private static IWindsorContainer GetWindsorContainer
        {
            // Built on first use from the Windsor configuration in the application's config file,
            // then kept for the life of the process. The lock lets only one thread build it.
            get { lock (containerLock) return container ?? (container = new WindsorContainer(new XmlInterpreter())); }
        }

        public static T Resolve<T>() where T : class
        {
            return GetWindsorContainer.Resolve<T>();
        }
        public static T Resolve<T>(string key) where T : class
        {
            return GetWindsorContainer.Resolve<T>(key);
        }

        public static T Resolve<T>(IDictionary arguments)
        {
            // Dictionary keys must be strings naming constructor parameters; a non-string key
            // makes the cast in ToArguments throw.
            return GetWindsorContainer.Resolve<T>(ToArguments(arguments));
        }
        public static T Resolve<T>(string key, IDictionary arguments)
        {
            return GetWindsorContainer.Resolve<T>(key, ToArguments(arguments));
        }

        private static Arguments ToArguments(IDictionary arguments)
        {
            // Windsor takes constructor values as named Arguments.
            var result = new Arguments();
            foreach (DictionaryEntry entry in arguments)
                result.AddNamed((string)entry.Key, entry.Value);
            return result;
        }

        public static void Release<T>(T instance)
        {
            // Lets Windsor end the instance's lifetime, disposing of it where its lifestyle
            // requires.
            GetWindsorContainer.Release(instance);
        }

        public static ILogProvider GetLogProvider()
        {
            // Logger stores the first provider returned here.
            return Resolve<ILogProvider>();
        }

        public static ICacheProvider GetCacheProvider()
        {
            return Resolve<ICacheProvider>();
        }
    }
}
