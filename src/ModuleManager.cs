using System;
using System.Collections.Generic;

namespace CalteZa.Gde
{
    /// <summary>
    /// Class to manage instance allocation for all modules. Args is also stored for syncing up with PPC
    /// across all instances whenever needed.
    /// KeyMap for moduleName to TypeMap and InstanceMap (instance is in TypeMap).
    /// </summary>
    public sealed class ModuleManager
    {
        /// <summary>
        /// Holds the instance references of the modules.
        /// </summary>
        private List<object> instanceRefList;
        /// <summary>
        /// Holds the mapping between the instances and module names
        /// </summary>
        private Dictionary<string, ModuleInfo> keyMap;

        /// <summary>
        /// Constructor, initializes the object list.
        /// </summary>
        public ModuleManager()
        {
            instanceRefList = new System.Collections.Generic.List<object>();
            keyMap = new Dictionary<string, ModuleInfo>();
            Initialize();
        }

        /// <summary>
        /// Initializes the objects of all the modules.
        /// </summary>
        private void Initialize()
        {
            // Every module starts with a null slot; the window is built on the first
            // CreateInstance call for it.
            Add(SCSGUIConstants.Module.EVM, null, typeof(EVMFrame));
            Add(SCSGUIConstants.Module.I2SOut, null, typeof(I2sForm));
            Add(SCSGUIConstants.Module.EnergyManagerSettings, null, typeof(EnergyManagerForm));
            Add(SCSGUIConstants.Module.PWM, null, typeof(PWMFrame));
            Add(SCSGUIConstants.Module.ChannelConfigurationRegisters, null, typeof(ChannelConfigForm));
            Add(SCSGUIConstants.Module.GeneralControlRegister, null, typeof(GeneralControlRegForm));
            Add(SCSGUIConstants.Module.AMModeRegister, null, typeof(AMModeRegister));
            Add(SCSGUIConstants.Module.InputMux, null, typeof(InputMuxFrame));
            Add(SCSGUIConstants.Module.InputMixer, null, typeof(XbarMixerForm));
            Add(SCSGUIConstants.Module.BiQuad, null, typeof(BiquadFrame));
            Add(SCSGUIConstants.Module.BankSwitching, null, typeof(frmBankSet));
            Add(SCSGUIConstants.Module.Tone, null, typeof(ToneForm));
            Add(SCSGUIConstants.Module.BassManagementRegisters, null, typeof(BassManagementRegistersForm));
            Add(SCSGUIConstants.Module.ChannelAndMasterVolume, null, typeof(ChannelVolumeForm));
            Add(SCSGUIConstants.Module.LoudnessControl, null, typeof(LoudnessControlRegistersFrame));
            Add(SCSGUIConstants.Module.DRC1, null, typeof(DRCMainFrame));
            // DRC1 and DRC2 share a window type but keep separate slots, so each gets its own
            // instance.
            Add(SCSGUIConstants.Module.DRC2, null, typeof(DRCMainFrame));
            Add(SCSGUIConstants.Module.OutputMixer, null, typeof(XbarOutputMixerFrame));
            Add(SCSGUIConstants.Module.OutputMux, null, typeof(OutputMuxFrame));
        }

        /// <summary>
        /// Structure that contains module's information like Type as name
        /// </summary>
        private struct ModuleInfo
        {
            /// <summary>
            /// Type of module
            /// </summary>
            public Type Type;
            /// <summary>
            /// Index of the instance.
            /// </summary>
            public int InstanceIndex;
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="type">Type</param>
            /// <param name="index">instance index</param>
            public ModuleInfo(Type type, int index)
            {
                Type = type;
                InstanceIndex = index;
            }
        }

        /// <summary>
        /// Adding instance type information
        /// </summary>
        /// <param name="moduleName">Module name</param>
        /// <param name="item">Class configuration</param>
        /// <param name="itemType">Type</param>
        private void Add(string moduleName, IModuleConfiguration item, Type itemType)
        {
            instanceRefList.Add(item);
            // The slot's index is its position in instanceRefList at the time of adding, so list
            // and map must be added in step; a duplicate module name throws here, after the null
            // slot was already appended.
            keyMap.Add(moduleName, new ModuleInfo(itemType, instanceRefList.Count - 1));
        }

        /// <summary>
        /// Method to create instance on demand
        /// </summary>
        /// <param name="moduleName">module name</param>
        /// <param name="args">list of arguments</param>
        /// <returns>instance</returns>
        public object CreateInstance(string moduleName, params object[] args)
        {
            if (IsCreated(moduleName))
            {
                return this[moduleName];
            }
            // Only the first call's args reach the constructor; later calls return the cached
            // instance and ignore args. An unregistered name throws KeyNotFoundException.
            object objInstance = Activator.CreateInstance(keyMap[moduleName].Type, args);
            this[moduleName] = objInstance;
            return objInstance;
        }

        /// <summary>
        /// Enumerator for the list
        /// </summary>
        /// <returns>enum list</returns>
        public List<object>.Enumerator GetEnumerator()
        {
            // Enumerates every slot, null slots included.
            return instanceRefList.GetEnumerator();
        }

        /// <summary>
        /// Checks if the instque already allocated.
        /// </summary>
        /// <param name="moduleName">Module name</param>
        /// <returns>true of false</returns>
        public bool IsCreated(string moduleName)
        {
            // A null slot means not yet created or released; an unknown name throws instead of
            // returning false.
            return (instanceRefList[keyMap[moduleName].InstanceIndex] == null) ? false : true;
        }

        /// <summary>
        /// Remove the instance references and take care of Garbage Collection
        /// </summary>
        /// <param name="moduleName">module name</param>
        /// <returns>true or false</returns>
        public bool Remove(string moduleName)
        {
            int index = keyMap[moduleName].InstanceIndex;
            bool removed = instanceRefList[index] != null;
            // The slot is set to null, not removed, so the indexes stored for later modules stay
            // valid and the module can be created again.
            instanceRefList[index] = null;
            return removed;
        }
        
        /// <summary>
        /// Clears all the info.
        /// </summary>
        public void Clear()
        {
            if (instanceRefList != null)
            {
                // After Clear the map is empty too, so every lookup by name throws until modules
                // are added again.
                instanceRefList.Clear();
            }
            if (keyMap != null)
            {
                keyMap.Clear();
            }
        }

        /// <summary>
        /// Instance delegation.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>instance</returns>
        public object GetInstance(int index)
        {
            return instanceRefList[index];
        }
        
        /// <summary>
        /// Index delegation.
        /// </summary>
        /// <param name="moduleName">module name</param>
        /// <returns>index</returns>
        public int GetIndex(string moduleName)
        {
            return keyMap[moduleName].InstanceIndex;
        }

        /// <summary>
        /// Type delegation.
        /// </summary>
        /// <param name="moduleName">module name</param>
        /// <returns>type</returns>
        public System.Type GetType(string moduleName)
        {
            return keyMap[moduleName].Type;
        }

        /// <summary>
        /// Initializer.
        /// </summary>
        /// <param name="moduleName">module name</param>
        /// <returns>instance</returns>
        public object this[string moduleName]
        {
            get { return instanceRefList[keyMap[moduleName].InstanceIndex]; }
            // Setting an instance here replaces the slot without disposing the previous one.
            set { instanceRefList[keyMap[moduleName].InstanceIndex] = value; }
        }

        /// <summary>
        /// Disposes all the instances stored in the list.
        /// Dispose method should delegated to one of the GUI modules and through the load all the 
        /// other modules will be disposed.
        /// </summary>
        public void DisposeAll()
        {
            foreach (object item in instanceRefList)
            {
                // Released and never-created slots are null and skipped; every stored instance is
                // assumed to be a Form, so any other object set through the indexer throws
                // InvalidCastException here.
                if (item != null)
                {
                    ((System.Windows.Forms.Form)item).Dispose();
                }
            }
        }

        /// <summary>
        /// Get count.
        /// </summary>
        public int Count
        {
            // Counts slots, including null ones, so it is the number of registered modules, not of
            // created windows.
            get { return instanceRefList.Count; }
        }
    }
}
