/*
 * Loads the Spring application context once, when the class is first used. Objects are resolved
 * from it by a name that is either given directly or derived from the requested type's name.
 * Service lookups check a type-keyed table first and only then fall back to the context, and every
 * result is cast to the requested type.
 */
using System;
using Spring.Context.Support;
using Common.Logging;
using System.Collections;
using Spring.Context;
using Spring.Objects.Factory;
namespace Selnotec.Common
{
    public class ServiceLocator 
    {

        public static readonly IApplicationContext Context;
        protected static readonly ILog logger = LogManager.GetLogger(typeof(ServiceLocator));

        private static readonly Hashtable table = new Hashtable();
        
        static ServiceLocator()
        {
            //再加载Spring和一些配置
            
            try
            {
                // If loading fails, the error is logged as fatal and rethrown, so the type fails
                // to initialize and later uses of the class also fail.
                Context = ContextRegistry.GetContext();
            }
            catch (Exception e)
            {
                //记录到LOG
                logger.Fatal(m => m("Init spring context failed!!", e));
                throw e;
            }
           
        }

        /// <summary>
        /// 提供给服务层使用的Service Locotor (因为Service层的命名一般都会带上"IXXXService",所以直接这样处理)
        /// </summary>
        /// <typeparam name="T">The type of target object</typeparam>
        /// <returns></returns>
        public static T GetService<T>() where T : class
        {
            // If the object is the context has been got, just return once.
           T service = table[typeof(T)] as T;
            if (service == null)
            {
                string serviceName = typeof(T).Name;
                if (serviceName.StartsWith("I"))
                {
                    serviceName = serviceName[1].ToString().ToLower() + serviceName.Substring(2, serviceName.Length - 2);
                }
                else
                {
                    throw new InvalidOperationException("A service must have a interface, and naming convension must follow IUpperCamelCase.");
                }
                
                // The cast yields null when the object is not of type T.
                service = Context.GetObject(serviceName) as T; 
            }
            return service;
        }

        /// <summary>
        ///  提供给业务层使用的Service Locotor (因为Service层的命名一般都会带上"IXXX",所以直接这样处理)
        /// </summary>
        /// <typeparam name="T">The type of target object</typeparam>
        /// <returns></returns>
        public static T GetObject<T>() where T : class
        {         
            string className = typeof(T).Name;
            // Lowercases only the first letter, so OrderManager is looked up as orderManager.
            className = className[0].ToString().ToLower() + className.Substring(1, className.Length - 1);
            return  Context.GetObject(className) as T;
        }


        public static T GetObject<T>(string objectName) where T : class
        {
            return Context.GetObject(objectName) as T;
        }

        /// <summary>
        /// Does nothing itself, but calling it runs the static constructor, so the context loads at
        /// that point.
        /// </summary>
        public static void Init()
        {

        }
    }
}
