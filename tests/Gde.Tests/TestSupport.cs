/*
 * Test helpers that reach private window members through reflection, and that read or reset the
 * device through shared module-manager and I2C objects.
 */
using System;
using System.Reflection;
using CalteZa.Gde;
using CalteZa.PPTVS.Interfaces.FT2232I2C;

namespace Gde.Tests
{
    /// <summary>Reaches a window's controls and handlers as a user's action would, and reads the device.</summary>
    static class TestSupport
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Field<T>(object owner, string name)
        {
            // Walks up the base types with DeclaredOnly, because GetField does not return private
            // fields that are declared on a base class.
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (f != null)
                    return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Runs an event handler of the window, e.g. a button's Click or a box's LostFocus.</summary>
        public static void Raise(object owner, string handler, object sender = null)
        {
            // Passes the sender and EventArgs.Empty, matching the usual handler signature;
            // non-public handlers are found as well.
            owner.GetType().GetMethod(handler, Any).Invoke(owner, new object[] { sender, EventArgs.Empty });
        }

        public static T Module<T>(string module, params object[] args)
        {
            return (T)SCSGUIConstants.ModuleManager.CreateInstance(module, args);
        }

        public static byte[] Bytes(byte register, int length)
        {
            // Always reads from the default device address, so every byte check in the tests
            // refers to that one target.
            return FT2232I2CDevice.Read(I2CEx.DefaultDeviceAddress, register, length);
        }

        public static string Device(byte register, int length)
        {
            // Formats the bytes as hyphen-separated hex pairs, so 0x1A and 0x2B give "1A-2B".
            return BitConverter.ToString(Bytes(register, length));
        }

        public static void ResetDevice()
        {
            SCSGUIConstants.i2c.ResetTarget();
        }
    }
}
