/*
 * Keeps at most one module per ModuleEnum value. Registry builds a module from a Type by
 * reflection and stores it under the ModuleType that the new instance reports; GetModule looks it
 * up and Remove drops it.
 */
using System;
using System.Collections.Generic;
using Veltetra.ECard.Core;

namespace Veltetra.ECard.Modules
{
    //控制面板命令模型
    public class Command
    {
        public string Name { get; set; }
        public string Icon { get; set; }
        public string Group { get; set; }
    }

    //模块管理类
    public class ModuleManager
    {
        private Dictionary<ModuleEnum, IModule> _modules;

        public ModuleManager()
        {
            _modules = new Dictionary<ModuleEnum, IModule>();
        }

        //获取模块
        public IModule GetModule(ModuleEnum moduleType, params object[] args)
        {
            // An unregistered or removed type gives null, so callers must check the result.
            if (_modules.ContainsKey(moduleType))
                return _modules[moduleType];
            return null;
        }

        //注册模块
        public void Registry(Type moduleType, params object[] args)
        {
            var module = CreateModule(moduleType, args);
            var type = module.ModuleType;
            // Registering an existing ModuleType again keeps the first instance; the new one is
            // discarded after its constructor has run.
            if (!_modules.ContainsKey(type))
            {
                _modules.Add(module.ModuleType, module);
            }
        }

        //清除模块
        public void Remove(ModuleEnum moduleType)
        {
            if (_modules.ContainsKey(moduleType))
            {
                _modules.Remove(moduleType);
            }
        }

        //创建模块对象
        private IModule CreateModule(Type type, params object[] args)
        {
            // Activator picks the public constructor whose parameters match args and throws if
            // none does.
            var instance = Activator.CreateInstance(type, args);
            if (instance == null) return null;
            return instance as IModule;
        }
    }
}
