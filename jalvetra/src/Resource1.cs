/*
 * Russian description texts, one constant per vehicle definition, each named after its definition.
 */
namespace jalvetra.Resources.i18n
{
    /// <summary>
    /// Russian descriptions of the SsangYong definitions.
    /// </summary>
    public static class Resource1
    {
        /// <summary>
        /// Const values are compiled into the code that uses them, so changing one needs a rebuild
        /// of its users.
        /// </summary>
        public const string SY_Rexton_description = "СсангЙонг Рекстон W D20DTR";
        public const string SY_RextonW_Rexton_plus_AT_CAN_description = "СсангЙонг Рекстон W D20DTR+АКПП5+OBD CAN";
        public const string SY_SRS_pin9_description = "СсангЙонг SRS (9 конт.), только коды ошибок";
        public const string SY_SSPS_EPS_pin12_description = "СсангЙонг SSPS/ЭУР (12 конт.)";
    }
}
