/*
 * Provides a property-access class whose members return fixed values, and a data model that turns
 * stored property values into four-byte I2C writes. I2SDataModel holds a name-to-value dictionary
 * and a list of I2C interfaces. OnConnect pushes six properties, while OnPropertyChanged pushes
 * one, and only in run mode. Each push reads the stored string, converts it to an unsigned
 * integer, and packs it big-endian into four bytes. It then records those bytes on the interface
 * mapped to that name and writes them to that interface's address through the I2C object in
 * SCSGUIConstants.
 */
using System;
using System.Collections.Generic;
using CalteZa.Common;
using System.Collections;

namespace CalteZa.Gde
{
    /// <summary>
    /// Every member returns a fixed value or does nothing: strings come back empty, lists come back
    /// empty, HasPort gives true, HasProperty gives false and GetEnumValue gives 1.
    /// </summary>
    public class SCSPropertyAccess : IPropertyAccess
    {
        public SCSPropertyAccess()
        {
            
        }

        public String GetPropertyValue(String component, String property)
        {
            return "";
        }
        
        public void SetPropertyValue(String component, String property, String value)
        {
        }

        public void SetReadOnly(String component, String property, Boolean isreadonly)
        {
        }

        public System.Collections.ArrayList FindComponentsMatching(String regex)
        {
            ArrayList result = new ArrayList();
            return result;
        }

        public void BeginUpdate()
        {
        }

        private delegate void CallRefreshHandler();
        private void CallRefresh()
        {
        }
        
        public void EndUpdate()
        {
        }

        public void EndUpdate(String component)
        {
        }

        public Boolean HasPort(String component, String portName)
        {
            return true;
        }

        public Boolean HasProperty(String component, String property)
        {
            return false;
        }
        public List<String> GetDelayProperties(String component)
        {
            List<String> res = new List<String>();
            return res;
        }

        public String GetPropertyDescription(String component, String property)
        {
            return "";
        }

        public String GetPropertyType(String component, String property)
        {
            return "";
        }

        public String GetPropertyMin(String component, String property)
        {
            return "";
        }

        public String GetPropertyMax(String component, String property)
        {
            return "";
        }

        public String GetPropertyDelta(String component, String property)
        {
            return "";
        }

        public void SetPropertyDelta(String component, String property, String value)
        {
        }

        public void EnablePropertyWindow()
        {
        }

        public void DisablePropertyWindow()
        {
        }

        public String Encrypt(String s)
        {
            return "";
        }

        public Int32 GetEnumValue(String component, String property)
        {
            return 1;
        }

        public void UpdateComponentProperties(String component, Boolean runMode)
        {
        }
    }

    public class I2SDataModel : IDataModel
    {
        /// <summary>
        /// The list is stored by reference. getPropertyToIntf reads indices up to 5, so the list
        /// needs at least six entries.
        /// </summary>
        public I2SDataModel(String componentName, List<I2CInterface> dModelList)
        {
            this.dModelList = dModelList;
            this.componentName = componentName;
        }
        public String componentName = String.Empty;
        public List<I2CInterface> dModelList = new List<I2CInterface>();
        /// <summary>
        /// Holds property values as strings keyed by name. OnPropertyChanged also looks up the key
        /// held in SCSGUIConstants.changedProperty here and treats its value as the property name.
        /// </summary>
        public Dictionary<String, String> propNameValuePair = new Dictionary<String, String>();
        public void OnConnect()
        {
            // The six names map to list indices 0, 1, 2, 3, 4 and 5 in this order, so each
            // interface is written once on connect.
            processPropertyChange(SCSGUIConstants.l_out_l);
            processPropertyChange(SCSGUIConstants.l_out_c);
            processPropertyChange(SCSGUIConstants.r_out_ls);
            processPropertyChange(SCSGUIConstants.r_out_rs);
            processPropertyChange(SCSGUIConstants.l_out_ls);
            processPropertyChange(SCSGUIConstants.l_out_rs);
        }
        public void OnPropertyChanged()
        {
            // Outside run mode, changes are not sent to the device.
            if (!SCSGUIConstants.runMode) return;
            // The dictionary indexer throws KeyNotFoundException if the changed key is absent. An
            // empty value skips the write.
            String propName = this.propNameValuePair[SCSGUIConstants.changedProperty];
            if (propName == String.Empty) return;
            processPropertyChange(propName);
        }
        private void processPropertyChange(String propName)
        {
            // Packs the value most significant byte first: 0x12345678 becomes 0x12, 0x34, 0x56,
            // 0x78.
            Byte[] buffer = new Byte[4];
            UInt32 intValue = retrievePropValue(propName);
            buffer[0] = (Byte)((intValue & 0xFF000000) >> 24);
            buffer[1] = (Byte)((intValue & 0x00FF0000) >> 16);
            buffer[2] = (Byte)((intValue & 0x0000FF00) >> 8);
            buffer[3] = (Byte)(intValue & 0x000000FF);

            // For a name outside the eight mapped ones this returns null, and the next line then
            // throws NullReferenceException.
            I2CInterface i2cPort = getPropertyToIntf(propName);
            // The interface keeps the bytes being sent, and they are stored before Write is
            // called.
            i2cPort.currentData = buffer;
            SCSGUIConstants.i2c.Write(i2cPort.I2CAddress, 4, buffer);
        }
        private UInt32 retrievePropValue(String propName)
        {
            // A name with no stored value yields 0, so four zero bytes are written.
            UInt32 result = 0;
            if (propNameValuePair.ContainsKey(propName))
            {
                String s = propNameValuePair[propName];
                result = new DapShortFixed(s).ToUInt();
            }
            return result;
        }
        private I2CInterface getPropertyToIntf(String propName)
        {
            I2CInterface result = null;
            // Left and right names share indices 0 and 1. l_out_ls and l_out_rs go to 4 and 5,
            // while r_out_ls and r_out_rs go to 2 and 3.
            if (propName == SCSGUIConstants.l_out_l) result = this.dModelList[0];
            else if (propName == SCSGUIConstants.l_out_c) result = this.dModelList[1];
            else if (propName == SCSGUIConstants.l_out_ls) result = this.dModelList[4];
            else if (propName == SCSGUIConstants.l_out_rs) result = this.dModelList[5];
            else if (propName == SCSGUIConstants.r_out_l) result = this.dModelList[0];
            else if (propName == SCSGUIConstants.r_out_c) result = this.dModelList[1];
            else if (propName == SCSGUIConstants.r_out_ls) result = this.dModelList[2];
            else if (propName == SCSGUIConstants.r_out_rs) result = this.dModelList[3];
            return result;
        }
    }
}
