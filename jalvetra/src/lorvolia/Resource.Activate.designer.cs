#pragma warning disable 1591

// Resource ids of Resources/ (layout activate, its views, the strings and the style that AuthActivity
// uses), as aapt assigned them.
namespace lorvolia {
	public partial class Resource {
		
		public partial class Id {
			
			// aapt resource value: 0x7f050000
			public const int license_days_left = 2131034112;
			
			// aapt resource value: 0x7f050001
			public const int firstPackageName = 2131034113;
			
			// aapt resource value: 0x7f050002
			public const int customerServicePhone = 2131034114;
			
			// aapt resource value: 0x7f050003
			public const int editTextContractId = 2131034115;
			
			// aapt resource value: 0x7f050004
			public const int progress = 2131034116;
			
			// aapt resource value: 0x7f050005
			public const int activeContract = 2131034117;
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f020000
			public const int activate = 2130837504;
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f030000
			public const int activate_title = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int LicenseDaysLeft = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int activePhoneIdText = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int activate_error_id_is_empty = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int error_title = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int activate_status_complete = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int activate_status_complete__title = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int activate_error_no_more_activations = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int activate_status_error_general = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int activate_status_error_verification = 2130903049;
		}
		
		public partial class Style {
			
			// aapt resource value: 0x7f040000
			public const int ProgressThemeCommonDialog = 2130968576;
		}
	}
}
#pragma warning restore 1591
