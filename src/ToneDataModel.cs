namespace CalteZa.Gde
{
    /// <summary>
    /// A tone register (bass or treble filter set or index). ToneForm encodes the choices into
    /// currentData; this model writes it.
    /// </summary>
    public class ToneDataModel : IDataModel
    {
        public I2CInterface dModel;

        public ToneDataModel(I2CInterface dModel)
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
