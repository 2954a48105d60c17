/*
 * Builds data-access objects by reflection and caches one per configured type name. GetDbProvider
 * maps the interface's short name to a type name through DataProviderConfig and returns the cached
 * instance, creating it under a lock on a miss. ResetDbProvider empties the cache so later calls
 * create new instances.
 */
using System;
using System.Collections;
using Lottery.Config;

namespace Lottery.Data
{
    public class DatabaseProvider
    {
        private static Hashtable cacheList; 
        private static object lockObject;

        private DatabaseProvider()
        {
        }

        static DatabaseProvider()
        {
            cacheList = Hashtable.Synchronized(new Hashtable());
            lockObject = new object();
        }

        /// <summary>
        /// 通过接口Id加载数据访问对象
        /// </summary>
        /// <param name="sTypeName">类型名</param>
        /// <param name="interfaceId">接口id</param>
        /// <returns>Object</returns>
        private static object LoadDbProvider(string sTypeName, string interfaceId)
        {
            // The lookup ignores case and returns null rather than throwing; the type needs a
            // constructor taking one string, the interface name.
            object objNew = Activator.CreateInstance(Type.GetType(sTypeName, false, true) ??
                                                     throw new InvalidOperationException(), new object[] { interfaceId });
            // Add throws on a duplicate key, so this runs only under lockObject after the second
            // check.
            cacheList.Add(sTypeName, objNew);
            return objNew;
        }

        public static T GetDbProvider<T>()
        {
            var interfaceName = typeof(T).Name;
            var config = DataProviderConfig.GetConfig(interfaceName);
            if (config == null)
                throw new Exception("没有配置接口[" + interfaceName + "]的实现类！");
            var typeName = config.TypeName;
            object dbProvider = cacheList[typeName] ;
            
            if (dbProvider == null)
            {
                lock (lockObject)
                {
                    // Checked again under the lock so two racing callers create only one instance.
                    dbProvider = cacheList[typeName];
                    if (dbProvider == null)
                    {
                        dbProvider = LoadDbProvider(typeName, interfaceName);
                    }
                }
            }
            // Throws InvalidCastException if the configured type does not implement T.
            return (T)dbProvider;
        }

        /// <summary>
        /// 重置数据工厂
        /// </summary>
        public static void ResetDbProvider()
        {
            cacheList.Clear();
        }
    }
}
