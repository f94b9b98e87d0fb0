/*
 * Exception for a parameter missing from a vehicle's config; its message names both.
 */
using System;

namespace jalvetra
{
    public class VehicleParameterNotExistsException : Exception
    {
        public VehicleParameterNotExistsException(string vehicleName, string parametreName) : base(string.Format("parameter {0} in {1} config not exists", parametreName, vehicleName))
        {
        }
    }
}
