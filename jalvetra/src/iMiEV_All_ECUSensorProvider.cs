/*
 * Assembles one provider from seventeen child definitions and then adds one entry of its own.
 * Activate builds an ECUXMLSensorProvider for each child file and activates each against the same
 * registry in a fixed order: the twelve numbered cell-module files first, then five named ones. It
 * adds each child's ErrorCount to this provider's count. Only after all children have loaded does
 * it register the local EVTrigger entry. The Namespace set in the constructor differs from the
 * file name held in NAME.
 */
using System;
using System.Collections.Generic;
using jalvetra.Sensors;
using jalvetra.Sensors.Core;

namespace jalvetra
{
	public class iMiEV_All_ECUSensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "iMiEV_All_ECU.ecuxml";

		public iMiEV_All_ECUSensorProvider()
		{
			Namespace = "iMiEV_BMU_CMU_MCU";
			Description = new Dictionary<string, string>
			{
				{ "en", "Mitsubishi iMiEV Li-ION" },
				{ "ru", "" }
			};
		}

		/// <summary>
		/// This flag is set as the last step of Activate, so a repeat call throws. A call that
		/// throws earlier leaves the flag false, and the sensors already registered by the children
		/// stay in the registry.
		/// </summary>
		private bool isInitialized = false;

		public override void Activate(SensorRegistry registry)
		{
			if (isInitialized)
			{
				throw new Exception("Can't do double init");
			}

			// Include child ECUXML 1/17
			ECUXMLSensorProvider i1 = new ECUXMLSensorProvider("iMiEV_CMU_1.ecuxml");
			// Each child is activated and its ErrorCount is added straight away. A child that
			// throws stops the remaining children and the local entry from loading.
			i1.Activate(registry);
			this.ErrorCount += i1.ErrorCount;
			// Include child ECUXML 2/17
			ECUXMLSensorProvider i2 = new ECUXMLSensorProvider("iMiEV_CMU_2.ecuxml");
			i2.Activate(registry);
			this.ErrorCount += i2.ErrorCount;
			// Include child ECUXML 3/17
			ECUXMLSensorProvider i3 = new ECUXMLSensorProvider("iMiEV_CMU_3.ecuxml");
			i3.Activate(registry);
			this.ErrorCount += i3.ErrorCount;
			// Include child ECUXML 4/17
			ECUXMLSensorProvider i4 = new ECUXMLSensorProvider("iMiEV_CMU_4.ecuxml");
			i4.Activate(registry);
			this.ErrorCount += i4.ErrorCount;
			// Include child ECUXML 5/17
			ECUXMLSensorProvider i5 = new ECUXMLSensorProvider("iMiEV_CMU_5.ecuxml");
			i5.Activate(registry);
			this.ErrorCount += i5.ErrorCount;
			// Include child ECUXML 6/17
			ECUXMLSensorProvider i6 = new ECUXMLSensorProvider("iMiEV_CMU_6.ecuxml");
			i6.Activate(registry);
			this.ErrorCount += i6.ErrorCount;
			// Include child ECUXML 7/17
			ECUXMLSensorProvider i7 = new ECUXMLSensorProvider("iMiEV_CMU_7.ecuxml");
			i7.Activate(registry);
			this.ErrorCount += i7.ErrorCount;
			// Include child ECUXML 8/17
			ECUXMLSensorProvider i8 = new ECUXMLSensorProvider("iMiEV_CMU_8.ecuxml");
			i8.Activate(registry);
			this.ErrorCount += i8.ErrorCount;
			// Include child ECUXML 9/17
			ECUXMLSensorProvider i9 = new ECUXMLSensorProvider("iMiEV_CMU_9.ecuxml");
			i9.Activate(registry);
			this.ErrorCount += i9.ErrorCount;
			// Include child ECUXML 10/17
			ECUXMLSensorProvider i10 = new ECUXMLSensorProvider("iMiEV_CMU_10.ecuxml");
			i10.Activate(registry);
			this.ErrorCount += i10.ErrorCount;
			// Include child ECUXML 11/17
			ECUXMLSensorProvider i11 = new ECUXMLSensorProvider("iMiEV_CMU_11.ecuxml");
			i11.Activate(registry);
			this.ErrorCount += i11.ErrorCount;
			// Include child ECUXML 12/17
			ECUXMLSensorProvider i12 = new ECUXMLSensorProvider("iMiEV_CMU_12.ecuxml");
			i12.Activate(registry);
			this.ErrorCount += i12.ErrorCount;
			// Include child ECUXML 13/17
			ECUXMLSensorProvider i13 = new ECUXMLSensorProvider("iMiEV_BMU.ecuxml");
			i13.Activate(registry);
			this.ErrorCount += i13.ErrorCount;
			// Include child ECUXML 14/17
			ECUXMLSensorProvider i14 = new ECUXMLSensorProvider("iMiEV_MCU.ecuxml");
			i14.Activate(registry);
			this.ErrorCount += i14.ErrorCount;
			// Include child ECUXML 15/17
			ECUXMLSensorProvider i15 = new ECUXMLSensorProvider("iMiEV_EV-ECU.ecuxml");
			i15.Activate(registry);
			this.ErrorCount += i15.ErrorCount;
			// Include child ECUXML 16/17
			ECUXMLSensorProvider i16 = new ECUXMLSensorProvider("iMiEV_CompHTR.ecuxml");
			i16.Activate(registry);
			this.ErrorCount += i16.ErrorCount;
			// Include child ECUXML 17/17
			ECUXMLSensorProvider i17 = new ECUXMLSensorProvider("iMiEV_Meter.ecuxml");
			i17.Activate(registry);
			this.ErrorCount += i17.ErrorCount;
			// set Params
			List<ECUXMLParameterElement> all = GetAllParameterElements();
			foreach (ECUXMLParameterElement param in all)
			{
				CoreSensor sensor = this.CreateSensor(param, registry);
				if (sensor != null)
				{
					registry.Add(sensor);
					foreach (KeyValuePair<string, string[]> lng in param.langs)
					{
						registry.AddLocale(sensor, lng.Key, lng.Value[2], lng.Value[0], lng.Value[1]);
					}
				}
				else
				{
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + param.id);
				}
			}
			isInitialized = true;
		}

		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> all = new List<ECUXMLParameterElement>();
			
			ECUXMLParameterElement param;
			
			//EVTrigger
			param = new ECUXMLParameterElement(){id="EVTrigger",command=0x0,mode=0x0,replyoffset=0x0,text_len=0x0,command_length=-1,scale=1,offset=0.0,bit=-1,bitwidth=-1};
			all.Add(param);

			return all;
		}
	}
}
