namespace CalteZa.Gde
{
    /// <summary>
    /// The bank control register 0x40: writes the bank settings chosen in the bank window.
    /// </summary>
    public class BankControlRegisterDataModel : IDataModel
    {
        public I2CInterface dModel;

        public BankControlRegisterDataModel(I2CInterface dModel)
        {
            this.dModel = dModel;
        }

        public void OnConnect()
        {
            OnPropertyChanged();
        }

        public void OnPropertyChanged()
        {
            byte[] data = SCSGUIConstants.getDataToBeWrittenInBankingControlRegisterToBringBankSettings();
            dModel.currentData = data;
            SCSGUIConstants.i2c.Write(dModel.I2CAddress, 4, data);
        }
    }
}
