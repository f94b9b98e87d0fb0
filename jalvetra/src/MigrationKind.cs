namespace jalvetra
{
    /// <summary>
    /// How fuel statistics move when a vehicle becomes dual-fuelled. FuelMigrationForm casts its
    /// combo box index to this, so the order is the order of its list.
    /// </summary>
    public enum MigrationKind
    {
        NoMigration,
        MigratePrimary,
        MigrateSecondary,
        ResetAll
    }
}
