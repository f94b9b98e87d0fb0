namespace jalvetra
{
    /// <summary>
    /// A vehicle's fuel set-up, stored by name in its "fuel-tank-config" parameter. The value is
    /// also the fuel combo box index, so the order here is the order of
    /// ConfigVehicleData.FuelTypeConfigNames, PrimaryFuelTypes and SecondaryFuelTypes.
    /// </summary>
    public enum FuelTypeConfig
    {
        Petrol,
        Diesel,
        PetrolLPG,
        PetrolCNG
    }
}
