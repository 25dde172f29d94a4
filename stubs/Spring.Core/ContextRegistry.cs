// Stands in for Spring.NET (Spring.Core), which the NuGet registry here does not serve.
// It holds only what ServiceLocator uses: one context whose objects are defined in the
// running program's configuration file, as <add key="objectId" value="Namespace.Type, Assembly" />
// entries of a spring/objects section read with System.Configuration.DictionarySectionHandler.
using System;
using System.Collections;
using System.Configuration;
using Spring.Context;
using Spring.Objects.Factory;

namespace Spring.Objects.Factory
{
    public interface IObjectFactory
    {
        object GetObject(string name);
    }
}

namespace Spring.Context
{
    public interface IApplicationContext : IObjectFactory
    {
    }
}

namespace Spring.Context.Support
{
    public static class ContextRegistry
    {
        private static IApplicationContext context;

        public static IApplicationContext GetContext()
        {
            if (context == null)
            {
                IDictionary definitions = ConfigurationManager.GetSection("spring/objects") as IDictionary;
                if (definitions == null)
                {
                    throw new ConfigurationErrorsException("The configuration file has no spring/objects section.");
                }
                context = new ConfiguredApplicationContext(definitions);
            }
            return context;
        }

        private class ConfiguredApplicationContext : IApplicationContext
        {
            private readonly IDictionary definitions;
            private readonly Hashtable objects = new Hashtable();

            public ConfiguredApplicationContext(IDictionary definitions)
            {
                this.definitions = definitions;
            }

            public object GetObject(string name)
            {
                lock (objects)
                {
                    object instance = objects[name];
                    if (instance == null)
                    {
                        string typeName = definitions[name] as string;
                        if (typeName == null)
                        {
                            // An undefined name throws ArgumentException in this stub, whereas
                            // Spring.NET throws NoSuchObjectDefinitionException.
                            throw new ArgumentException("No object named '" + name + "' is defined.");
                        }
                        instance = Activator.CreateInstance(Type.GetType(typeName, true));
                        objects[name] = instance;
                    }
                    return instance;
                }
            }
        }
    }
}
