namespace CalteZa.Gde
{
    /// <summary>
    /// A module's registers and settings: OnConnect writes the whole set-up to the device,
    /// OnPropertyChanged writes what the last change touched.
    /// </summary>
    public interface IDataModel
    {
        void OnConnect();

        void OnPropertyChanged();
    }
}
