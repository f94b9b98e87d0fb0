namespace jalvetra
{
    /// <summary>
    /// Pending codes: the MILSensor reader on OBD-II service 07 by default, every code "Pending".
    /// </summary>
    public class PMILSensor : MILSensor
    {
        public PMILSensor()
            : base()
        {
            RawCommand = "07";
            Name = "PMIL";
        }

        protected override string CodeState
        {
            get { return "Pending"; }
        }
    }
}
