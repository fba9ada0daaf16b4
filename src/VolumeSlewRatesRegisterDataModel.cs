/*
 * Resends the interface's stored currentData, with its stored address and length, on connect and
 * on every property change; unlike the other models it does not check run mode.
 */
namespace CalteZa.Gde
{
    public class VolumeSlewRatesRegisterDataModel : IDataModel
    {
        public I2CInterface dModel;

        public VolumeSlewRatesRegisterDataModel(I2CInterface dModel)
        {
            this.dModel = dModel;
        }

        public void OnConnect()
        {
            SCSGUIConstants.i2c.Write(this.dModel.I2CAddress, this.dModel.I2CLength, this.dModel.currentData);
        }
        
        public void OnPropertyChanged()
        {
            SCSGUIConstants.i2c.Write(this.dModel.I2CAddress, this.dModel.I2CLength, this.dModel.currentData);
        }
    }
}
