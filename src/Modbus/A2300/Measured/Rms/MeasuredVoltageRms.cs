namespace LanvoNix.Modbus.A2300.Measured.Rms
{
    public class MeasuredVoltageRms : MeasuredRms
    {
        /// <summary>
        /// Marks the block as holding no points, so a merge skips it.
        /// </summary>
        public void FillInvalidData()
        {
            Validity = false;
            NumuberOfValidPoints = 0;
        }
    }
}
