
namespace CalteZa.Gde
{
    //! Class used for updation of the property and I2C write operation. 
	//! This class implements IDataModel interface.
	public class ChannelVolumeDataModel : IDataModel
    {
        //! I2C data model
        public I2CInterface dModel;

        //! Parameterized constructor to set the data model
        /*!
			\param dModel updating the I2C interface pointer 
		*/ 
        public ChannelVolumeDataModel(I2CInterface dModel)
        {
             this.dModel = dModel;
        }

        #region IDataModel Members
        
        //! Function used for updating the value when ever the property of the control has changed.
        /*!
			This function writes the current data to the I2C.
			\sa OnConnect() 
		*/ 
        public void OnConnect()
        {
            // The whole current register block is written at the model's address, so the chip
            // matches the model on connect.
            SCSGUIConstants.i2c.Write(dModel.I2CAddress, dModel.I2CLength, dModel.currentData);
        }


        //! Function used for updating the I2C part  when get PropertyChanged called.
        /*!
			This function writes the current data to the I2C.
		*/  
        public void OnPropertyChanged()
        {
            // Any property change resends the full data block, not just the changed register, so a
            // write happens on every change.
            SCSGUIConstants.i2c.Write(dModel.I2CAddress, dModel.I2CLength, dModel.currentData); //I2C write
        }
        #endregion
	}
}
