using System;

namespace jalvetra
{
    /// <summary>
    /// Holder of the catalogue. It only exposes static members and has a private constructor, so it
    /// is never instantiated from outside. Its only public entry points are the TypeNameStandard
    /// constant and the All property.
    /// </summary>
    public class ECUXMLDescriptionRegistry
    {
        /// <summary>
        /// Being a const, this value is copied into calling code at compile time. Reading it does
        /// not run the static constructor, so it can be compared against names before the catalogue
        /// is ever built. The first record's Name is set from this same constant, so an exact
        /// string comparison against it finds that record.
        /// </summary>
        public const string TypeNameStandard = "Standard OBD2";
        /// <summary>
        /// Backing store for All, assigned only in the static constructor in the code shown. It is
        /// not readonly, but nothing else here writes to it. The array is the one shared instance
        /// returned to every caller.
        /// </summary>
        private static ECUXMLDescription[] descriptions;
        /// <summary>
        /// Runs once, before the first access to All or any other non-const static member, and the
        /// runtime serializes it across threads. If any initializer in the array literal threw
        /// here, the type would fail to initialize and later accesses would throw
        /// TypeInitializationException. None of the literals shown can throw.
        /// </summary>
        static ECUXMLDescriptionRegistry()
        {
            descriptions = new ECUXMLDescription[]
            {
                new ECUXMLDescription
                {
                    Name = TypeNameStandard,
                    UseOBD2 = true,
                    ELMInit = "",
                    Sensors = "",
                    Models = new String[] {}
                },
                new ECUXMLDescription
                {
                    Name = "Mitsubishi OBD2+CVT(Outlander,LancerX)",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://mitsucvt.ecuxml",
                    Models = new String[]{"Mitsubishi"}
                },
                new ECUXMLDescription
                {
                    Name = "Mitsubishi KS TPMS",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATST32; ATAT0; ATSH773; ATCRA774; ATFCSH773; ATFCSD300040; ATFCSM1;",
                    Sensors = "ecuxml://mitsubishi_ks_tpms.ecuxml",
                    Models = new String[]{"Mitsubishi"}
                },
                new ECUXMLDescription
                {
                    Name = "Mitsubishi 4D56+AT_V5A5A+OBD CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATST32; ATAT0; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300040; ATFCSM1;",
                    Sensors = "ecuxml://mitsubishi_4d56+at_v5a5a+obd.ecuxml",
                    Models = new String[]{"Mitsubishi"}
                },
                new ECUXMLDescription
                {
                    Name = "Custom Mitsubishi MUT sensors",
                    UseOBD2 = true,
                    ELMInit = "ATSP0; ATAL; ATIB10;",
                    Sensors = "ecuxml://mut.ecuxml",
                    Models = new String[]{"Mitsubishi"}
                },
                new ECUXMLDescription
                {
                    Name = "Mitsubishi AT V8AWG",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATST32; ATAT0; ATSH7E1; ATCRA7E9; ATFCSH7E1; ATFCSD300040; ATFCSM1;",
                    Sensors = "ecuxml://mitsubishi_at_v8awg.ecuxml",
                    Models = new String[]{"Mitsubishi"}
                },
                new ECUXMLDescription
                {
                    Name = "Mitsubishi SRS only DTC KWP",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATIB10; ATSH8158F1; ATST32; ATSW00; 1092;",
                    Sensors = "ecuxml://mitsubishi_srs_kwp.ecuxml",
                    Models = new String[]{"Mitsubishi"}
                },
                new ECUXMLDescription
                {
                    Name = "Mitsubishi 4N15+AT_V8AWG+TPMS+Panel+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATST32; ATAT0; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300040; ATFCSM1;",
                    Sensors = "ecuxml://mitsubishi_4n15+at_v8awg+tpms+panel+obd.ecuxml",
                    Models = new String[]{"Mitsubishi"}
                },
                new ECUXMLDescription
                {
                    Name = "Mitsubishi 4D56 (Pajero 2.5)+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATST32; ATAT0; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300040; ATFCSM1;",
                    Sensors = "ecuxml://mitsubishi_eng_4d56.ecuxml",
                    Models = new String[]{"Mitsubishi"}
                },
                new ECUXMLDescription
                {
                    Name = "Mitsubishi AT V5A5A",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATST32; ATAT0; ATSH7E1; ATCRA7E9; ATFCSH7E1; ATFCSD300040; ATFCSM1;",
                    Sensors = "ecuxml://mitsubishi_at_v5a5a.ecuxml",
                    Models = new String[]{"Mitsubishi"}
                },
                new ECUXMLDescription
                {
                    Name = "Mitsubishi 4N15+AT_V8AWG+TPMS+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATST32; ATAT0; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300040; ATFCSM1;",
                    Sensors = "ecuxml://mitsubishi_4n15+at_v8awg+tpms+obd.ecuxml",
                    Models = new String[]{"Mitsubishi"}
                },
                new ECUXMLDescription
                {
                    Name = "Mitsubishi 4N15 (Pajero 2.4)+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATST32; ATAT0; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300040; ATFCSM1;",
                    Sensors = "ecuxml://mitsubishi_eng_4n15.ecuxml",
                    Models = new String[]{"Mitsubishi"}
                },
                new ECUXMLDescription
                {
                    Name = "Mitsubishi 4M41 (Pajero 3.2)+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://mitsubishi-4m41.ecuxml",
                    Models = new String[]{"Mitsubishi"}
                },
                new ECUXMLDescription
                {
                    Name = "Mitsubishi SRS only DTC CAN",
                    UseOBD2 = false,
                    ELMInit = "ATSP6; ATST64; ATAT0; ATSH6E0; ATCRA51C; ATFCSH6E0; ATFCSD300040; ATFCSM1; 1092;",
                    Sensors = "ecuxml://mitsubishi_srs_can.ecuxml",
                    Models = new String[]{"Mitsubishi"}
                },
                new ECUXMLDescription
                {
                    Name = "Mitsubishi 4N15+AT_V8AWG OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATST32; ATAT0; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300040; ATFCSM1;",
                    Sensors = "ecuxml://mitsubishi_4n15+at_v8awg+obd.ecuxml",
                    Models = new String[]{"Mitsubishi"}
                },
                new ECUXMLDescription
                {
                    Name = "Renault Scenic RX4 diesel",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATIB10; ATKW0; ATSW32; ATWM817af13e; ATSH817af1; ATFI; 10C0;",
                    Sensors = "ecuxml://renscenic.ecuxml",
                    Models = new String[]{"Renault"}
                },
                new ECUXMLDescription
                {
                    Name = "Renault Trafic II diesel",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATIB10; ATKW0; ATSW32; ATWM817af13e; ATSH817af1; ATFI; 10C0;",
                    Sensors = "ecuxml://rentrafic2.ecuxml",
                    Models = new String[]{"Renault"}
                },
                new ECUXMLDescription
                {
                    Name = "Renault Scenic/Megane Gazoline KWP",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATIB10; ATKW0; ATSW32; ATWM817af13e; ATSH817af1; ATFI; 10C0;",
                    Sensors = "ecuxml://renmegane.ecuxml",
                    Models = new String[]{"Renault"}
                },
                new ECUXMLDescription
                {
                    Name = "CitroenC5 ME747",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATSH6A8; ATCRA688; ATFCSH6A8; ATFCSD300040; ATFCSM1; 81; 10C0;",
                    Sensors = "ecuxml://citroenc5_me747.ecuxml",
                    Models = new String[]{"Peugeot", "Citroen"}
                },
                new ECUXMLDescription
                {
                    Name = "Peugeot (Bosch EDC15 C2 Diesel)",
                    UseOBD2 = true,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATFI; 3E;",
                    Sensors = "ecuxml://bosch_edc15_c2.ecuxml",
                    Models = new String[]{"Peugeot", "Citroen"}
                },
                new ECUXMLDescription
                {
                    Name = "CitroenC4 ME745",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATSH6A8; ATCRA688; ATFCSH6A8; ATFCSD300040; ATFCSM1; 81; 10C0;",
                    Sensors = "ecuxml://citroenc4_me745.ecuxml",
                    Models = new String[]{"Peugeot", "Citroen"}
                },
                new ECUXMLDescription
                {
                    Name = "Siemens ACR167 KWP",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATSH8111F1; ATAL; ATIB10; ATST32; ATSW00; 81;",
                    Sensors = "ecuxml://siemens-kwp.ecuxml",
                    Models = new String[]{"Hyundai", "Iran Khodro Samand"}
                },
                new ECUXMLDescription
                {
                    Name = "Peugeot (EDC17C10_BR2) Partner B9",
                    UseOBD2 = false,
                    ELMInit = "ATSP6; ATSH6A8; ATCRA688; ATFCSH6A8; ATFCSD300040; ATFCSM1; 81; 10C0;",
                    Sensors = "ecuxml://edc17c10_br2_can.ecuxml",
                    Models = new String[]{"Peugeot", "Citroen"}
                },
                new ECUXMLDescription
                {
                    Name = "Peugeot (307 1.6) EDC16C3_CAN",
                    UseOBD2 = false,
                    ELMInit = "ATSP6; ATSH6A8; ATCRA688; ATFCSH6A8; ATFCSD300040; ATFCSM1; 81; 10C0;",
                    Sensors = "ecuxml://bosch_edc16c3_can.ecuxml",
                    Models = new String[]{"Peugeot", "Citroen"}
                },
                new ECUXMLDescription
                {
                    Name = "Sagem2000",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATFI; 3E;",
                    Sensors = "ecuxml://sagem2000.ecuxml",
                    Models = new String[]{"Peugeot", "Citroen", "Iran Khodro Samand"}
                },
                new ECUXMLDescription
                {
                    Name = "CitroenC5  BVA_AM6_AT6 (only)",
                    UseOBD2 = false,
                    ELMInit = "ATSP6; ATSH6A9; ATCRA689; ATFCSH6A9; ATFCSD300040; ATFCSM1; 81; 10C0;",
                    Sensors = "ecuxml://citroenc5_at6_only.ecuxml",
                    Models = new String[]{"Peugeot", "Citroen"}
                },
                new ECUXMLDescription
                {
                    Name = "ABS Mando (pin12)",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATSH8028F1; ATFI",
                    Sensors = "ecuxml://abs-mando.ecuxml",
                    Models = new String[]{"Hyundai", "Iran Khodro Samand", "Chevrolet" }
                },
                new ECUXMLDescription
                {
                    Name = "IKCO Samand CNGunits SiemensCI4 (DTC only)",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8115F1; ATFI; 3E; 81;",
                    Sensors = "ecuxml://ikco_samand_cngunits_siemens_ci4.ecuxml",
                    Models = new String[]{"Iran Khodro Samand" }
                },
                new ECUXMLDescription
                {
                    Name = "Peugeot (308 1.6) MEV17_4_2 ",
                    UseOBD2 = false,
                    ELMInit = "ATSP6; ATSH6A8; ATCRA688; ATFCSH6A8; ATFCSD300040; ATFCSM1; 81; 10C0;",
                    Sensors = "ecuxml://peugeot308_mev17_4_2.ecuxml",
                    Models = new String[]{"Peugeot", "Citroen" }
                },
                new ECUXMLDescription
                {
                    Name = "Citroen EDC15C2 (RHZ)",
                    UseOBD2 = true,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATFI;",
                    Sensors = "ecuxml://bosch_edc15c2_rhz.ecuxml",
                    Models = new String[]{"Peugeot", "Citroen" }
                },
                new ECUXMLDescription
                {
                    Name = "Fiat Marea (Magneti Marelli IAW 49F)",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://magneti_marelli_iaw_49f.ecuxml",
                    Models = new String[]{"Fiat", "Lancia", "Alfa-Romeo" }
                },
                new ECUXMLDescription
                {
                    Name = "Fiat (Bosch EDC16 CF4 Diesel)",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://boschedc16_cf4_diesel.ecuxml",
                    Models = new String[]{"Fiat", "Lancia", "Alfa-Romeo" }
                },
                new ECUXMLDescription
                {
                    Name = "Fiat (Bosch EDC15 CF3 Diesel)",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://boschedc15_cf3_diesel.ecuxml",
                    Models = new String[]{"Fiat", "Lancia", "Alfa-Romeo" }
                },
                new ECUXMLDescription
                {
                    Name = "Alfa Romeo 156 M1.5.5",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://alfaromeo156_m155.ecuxml",
                    Models = new String[]{"Fiat", "Lancia", "Alfa-Romeo" }
                },
                new ECUXMLDescription
                {
                    Name = "Fiat Punto (BoschME73H4_M)",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://boschme73h4_m.ecuxml",
                    Models = new String[]{"Fiat", "Lancia", "Alfa-Romeo" }
                },
                new ECUXMLDescription
                {
                    Name = "Fiat Panda (MM IAW 4AF//4EF//59F//5AF)",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://magneti_marelli_iaw_4af_4ef_59f_5af.ecuxml",
                    Models = new String[]{"Fiat", "Lancia", "Alfa-Romeo" }
                },
                new ECUXMLDescription
                {
                    Name = "Fiat Albea (Magneti Marelli IAW 5SF)",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://magneti_marelli_iaw_5sf.ecuxml",
                    Models = new String[]{"Fiat", "Lancia", "Alfa-Romeo" }
                },
                new ECUXMLDescription
                {
                    Name = "Alfa Romeo 156 ME7.3.1",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://alfaromeo156_me731.ecuxml",
                    Models = new String[]{"Fiat", "Lancia", "Alfa-Romeo" }
                },
                new ECUXMLDescription
                {
                    Name = "VW Polo KWP",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATSH8101F1; ATFI;",
                    Sensors = "ecuxml://vwpolokwp.ecuxml",
                    Models = new String[]{"Volkswagen" }
                },
                new ECUXMLDescription
                {
                    Name = "MB PMS (modify ELM)",
                    UseOBD2 = true,
                    ELMInit = "FAULTCODEMB",
                    Sensors = "ecuxml://mb_pms.ecuxml",
                    Models = new String[]{"Mercedes-Benz" }
                },
                new ECUXMLDescription
                {
                    Name = "MB A-Class W169 ESP only",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATSH784; ATFCSH784; ATFCSD300810; ATFCSM1; ATCRA785; 3E01; 1081;",
                    Sensors = "ecuxml://mb_w169_can_esp_full.ecuxml",
                    Models = new String[]{"Mercedes-Benz" }
                },
                new ECUXMLDescription
                {
                    Name = "MB A-Class W168 KWP",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATSH8101F1; ATFI;",
                    Sensors = "ecuxml://m-b_a-classw168.ecuxml",
                    Models = new String[]{"Mercedes-Benz" }
                },
                new ECUXMLDescription
                {
                    Name = "MB HFM (modify ELM)",
                    UseOBD2 = true,
                    ELMInit = "FAULTCODEMB",
                    Sensors = "ecuxml://mb_hfm.ecuxml",
                    Models = new String[]{"Mercedes-Benz" }
                },
                new ECUXMLDescription
                {
                    Name = "MB A-Class W169 Eng+CVT+ESP+OBD CAN",
                    UseOBD2 = true,
                    ELMInit = "ATL0; ATH0; ATR1; ATST32; ATS0; ATCAF1; ATTP6; ATAT0; ATAL; ATSH7E0;1081;10C0;",
                    Sensors = "ecuxml://mb_w169_can_eng.ecuxml",
                    Models = new String[]{"Mercedes-Benz" }
                },
                new ECUXMLDescription
                {
                    Name = "MB Sprinter 906 651.955 CAN",
                    UseOBD2 = true,
                    ELMInit = "ATL0; ATH0; ATR1; ATST32; ATS0; ATCAF1; ATTP6; ATAT0; ATAL; ATSH7E0;1081;10C0;",
                    Sensors = "ecuxml://mbsprinter906.ecuxml",
                    Models = new String[]{"Mercedes-Benz" }
                },
                new ECUXMLDescription
                {
                    Name = "MB C-Class W203 KWP CR3_UP",
                    UseOBD2 = true,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8112F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://mb_w203_646_962.ecuxml",
                    Models = new String[]{"Mercedes-Benz" }
                },
                new ECUXMLDescription
                {
                    Name = "Opel KWP2000(DTC)+OBD2",
                    UseOBD2 = true,
                    ELMInit = "ATSP5; ATAL;",
                    Sensors = "ecuxml://opel.ecuxml",
                    Models = new String[]{"Opel" }
                },
                new ECUXMLDescription
                {
                    Name = "Opel Z16XE",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00",
                    Sensors = "ecuxml://opel_z16xe.ecuxml",
                    Models = new String[]{"Opel" }
                },
                new ECUXMLDescription
                {
                    Name = "Opel Y17DT Astra-G",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATSW00;",
                    Sensors = "ecuxml://opel_y17dt.ecuxml",
                    Models = new String[]{"Opel" }
                },
                new ECUXMLDescription
                {
                    Name = "Opel VB X18XE1",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00;",
                    Sensors = "ecuxml://opel_simtec70.ecuxml",
                    Models = new String[]{"Opel" }
                },
                new ECUXMLDescription
                {
                    Name = "Opel VB X16XEL",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00;",
                    Sensors = "ecuxml://opel_vb_x16xel.ecuxml",
                    Models = new String[]{"Opel" }
                },
                new ECUXMLDescription
                {
                    Name = "Opel Y20DTH Vectra C",
                    UseOBD2 = false,
                    ELMInit = "ATE0;ATL0;ATH1;ATAL;ATSP6;ATSH7E0;ATCM4FF;ATCF5E8;ATFCSH7E0;ATFCSD300000;ATFCSM1;ATBI;ATSTC8;20;",
                    Sensors = "ecuxml://opel_y20dth.ecuxml",
                    Models = new String[]{"Opel" }
                },
                new ECUXMLDescription
                {
                    Name = "Opel Astra X16SZR",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00;",
                    Sensors = "ecuxml://opel_x16szr.ecuxml",
                    Models = new String[]{"Opel" }
                },
                new ECUXMLDescription
                {
                    Name = "Opel Mokka AT+OBD CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://opel_mokka_at_can.ecuxml",
                    Models = new String[]{"Opel" }
                },
                new ECUXMLDescription
                {
                    Name = "Opel Z13DTJ",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://opel_z13dtj.ecuxml",
                    Models = new String[]{"Opel" }
                },
                new ECUXMLDescription
                {
                    Name = "Opel VB X18XE",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00;",
                    Sensors = "ecuxml://opel_vb_x18xe.ecuxml",
                    Models = new String[]{"Opel" }
                },
                new ECUXMLDescription
                {
                    Name = "Toyota 1ND-TV CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://toyota1nd-tv.ecuxml",
                    Models = new String[]{"Toyota"}
                },
                new ECUXMLDescription
                {
                    Name = "Toyota 1GR-FE Can",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://toyota1gr-fe.ecuxml",
                    Models = new String[]{"Toyota"}
                },
                new ECUXMLDescription
                {
                    Name = "Toyota HVBATv1",
                    UseOBD2 = false,
                    ELMInit = "ATIB 96; ATIIA D5; ATSH81D5F1; ATSP A4; ATSW00;",
                    Sensors = "ecuxml://toyotahvbatv1.ecuxml",
                    Models = new String[]{"Toyota"}
                },
                new ECUXMLDescription
                {
                    Name = "Toyota D-4D KWP",
                    UseOBD2 = false,
                    ELMInit = "ATIB10; ATSP5; ATIIA13; ATSH8113F0; ATFI;",
                    Sensors = "ecuxml://toyota_d4d_kwp.ecuxml",
                    Models = new String[]{"Toyota"}
                },
                new ECUXMLDescription
                {
                    Name = "Toyota common",
                    UseOBD2 = true,
                    ELMInit = "ATSP0;",
                    Sensors = "ecuxml://toyota.ecuxml",
                    Models = new String[]{"Toyota"}
                },
                new ECUXMLDescription
                {
                    Name = "Toyota JDM CAN mode21",
                    UseOBD2 = false,
                    ELMInit = "ATSP6;ATAL;ATSH7E0;ATCRA7E8;ATST32;ATSW00",
                    Sensors = "ecuxml://toyota21.ecuxml",
                    Models = new String[]{"Toyota"}
                },
                new ECUXMLDescription
                {
                    Name = "Toyota ABS only(ISO14230)",
                    UseOBD2 = false,
                    ELMInit = "ATSP4;ATAL;ATIIA29;ATIB96;ATSH8129F0;81;",
                    Sensors = "ecuxml://toyotaabs_iso14230.ecuxml",
                    Models = new String[]{"Toyota"}
                },
                new ECUXMLDescription
                {
                    Name = "Toyota Hybrid CAN21",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://toyota-hybrid-can21.ecuxml",
                    Models = new String[]{"Toyota"}
                },
                new ECUXMLDescription
                {
                    Name = "Toyota HVv1",
                    UseOBD2 = false,
                    ELMInit = "ATIB 96; ATIIA 16; ATSH8116F1; ATSP A4; ATSW00;",
                    Sensors = "ecuxml://toyotahvv1.ecuxml",
                    Models = new String[]{"Toyota"}
                },
                new ECUXMLDescription
                {
                    Name = "Toyota EMPS",
                    UseOBD2 = false,
                    ELMInit = "ATSP4; ATAL; ATIB96; ATIIA32; ATSH8132F1; ATST32; ATSW00;",
                    Sensors = "ecuxml://toyotaemps.ecuxml",
                    Models = new String[]{"Toyota"}
                },
                new ECUXMLDescription
                {
                    Name = "Toyota Corolla CAN21 (2018)",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://toyotacorolla2018.ecuxml",
                    Models = new String[]{"Toyota"}
                },
                new ECUXMLDescription
                {
                    Name = "Daihatsu",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATIB10; ATSH8110F0; ATST32;",
                    Sensors = "ecuxml://daihatsu.ecuxml",
                    Models = new String[] { "Toyota", "Daihatsu" }
                },
                new ECUXMLDescription
                {
                    Name = "Toyota_RAV4_XA40_CVT",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://toyota_rav4_xa40_cvt.ecuxml",
                    Models = new String[] { "Toyota"}
                },
                new ECUXMLDescription
                {
                    Name = "Toyota Prius Old",
                    UseOBD2 = true,
                    ELMInit = "",
                    Sensors = "ecuxml://prius.ecuxml",
                    Models = new String[] { "Toyota"}
                },
                new ECUXMLDescription
                {
                    Name = "Toyota JDM ISO9141 mode21",
                    UseOBD2 = false,
                    ELMInit = "ATSP3;ATAL;ATIIA33;ATIB10;ATSH686AF1;ATST32;ATSW00",
                    Sensors = "ecuxml://toyota21_iso9141.ecuxml",
                    Models = new String[]{"Toyota"}
                },
                new ECUXMLDescription
                {
                    Name = "Toyota SRS",
                    UseOBD2 = false,
                    ELMInit = "ATSP4;ATAL;ATIIA58;ATIB96;ATSH8158F0;",
                    Sensors = "ecuxml://toyotasrs.ecuxml",
                    Models = new String[]{"Toyota"}
                },
                new ECUXMLDescription
                {
                    Name = "Toyota HVv0",
                    UseOBD2 = false,
                    ELMInit = "ATIB 96; ATIIA 16; ATSH8116F1; ATSP A4; ATSW00;",
                    Sensors = "ecuxml://toyotahvv0.ecuxml",
                    Models = new String[]{"Toyota"}
                },
                new ECUXMLDescription
                {
                    Name = "Toyota GT86 sensors",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://toyotagt86.ecuxml",
                    Models = new String[] { "Toyota"}
                },
                new ECUXMLDescription
                {
                    Name = "Toyota ABS(CAN)+OBD2",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://toyotaabs_7b0.ecuxml",
                    Models = new String[]{"Toyota"}
                },
                new ECUXMLDescription
                {
                    Name = "Toyota JDM",
                    UseOBD2 = true,
                    ELMInit = "ATIB 96; ATIIA 13; ATSH8213F1; ATSP A5; ATSW00;",
                    Sensors = "ecuxml://toyotajdm.ecuxml",
                    Models = new String[]{"Toyota"}
                },
                new ECUXMLDescription
                {
                    Name = "Infiniti EX25-QX50 (J50) TPMS+OBD CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATST32; ATAT0; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300040; ATFCSM1;",
                    Sensors = "ecuxml://infiniti_ex25_35_37_qx50_j50_body_tpms.ecuxml",
                    Models = new String[] { "Nissan", "Infiniti" }
                },
                new ECUXMLDescription
                {
                    Name = "Nissan ABS (only DTC KWP)",
                    UseOBD2 = false,
                    ELMInit = "ATAL; ATIB10; ATSP5; ATSH8128FC; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://nissanabs_kwp.ecuxml",
                    Models = new String[]{"Nissan" }
                },
                new ECUXMLDescription
                {
                    Name = "Infiniti QX70(S51) Consalt3+AT+TPMS",
                    UseOBD2 = false,
                    ELMInit = "ATAL; ATSP6; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300040; ATFCSM1; ATST32; 10C0; 2183;",
                    Sensors = "ecuxml://infiniti_qx70_s51_at+consalt3+tpms.ecuxml",
                    Models = new String[]{"Nissan", "Infiniti" }
                },
                new ECUXMLDescription
                {
                    Name = "Nissan Consult III ENG+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSP6; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300040; ATFCSM1; ATST32; 10C0;",
                    Sensors = "ecuxml://nissan_consult_iii_eng.ecuxml",
                    Models = new String[]{"Nissan", "Infiniti" }
                },
                new ECUXMLDescription
                {
                    Name = "Nissan Custom JDM",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110FC; ATST32; ATSW00;",
                    Sensors = "ecuxml://nissan.ecuxml",
                    Models = new String[]{"Nissan", "Infiniti" }
                },
                new ECUXMLDescription
                {
                    Name = "Nissan kwp AT (only) InfinityAT S50",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATIB10; ATSH8118FC; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://nissan_at_kwp.ecuxml",
                    Models = new String[]{"Nissan", "Infiniti" }
                },
                new ECUXMLDescription
                {
                    Name = "Nissan Gasoline K",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110FC; ATST32; ATSW00;",
                    Sensors = "ecuxml://nissankgas.ecuxml",
                    Models = new String[]{"Nissan", "Infiniti" }
                },
                new ECUXMLDescription
                {
                    Name = "Nissan X-Trail T32 CVT+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSP6; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300040; ATFCSM1; ATST32; 10C0;",
                    Sensors = "ecuxml://nissan_xtrail_t32_cvt.ecuxml",
                    Models = new String[]{"Nissan", "Infiniti" }
                },
                new ECUXMLDescription
                {
                    Name = "Infiniti QX50 (J55) TPMS+OBD CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATST32; ATAT0; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300040; ATFCSM1;",
                    Sensors = "ecuxml://infinitiqx50_tpms.ecuxml",
                    Models = new String[]{"Nissan", "Infiniti" }
                },
                new ECUXMLDescription
                {
                    Name = "Nissan X-Trail T32 CVT+Consalt3+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSP6; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300040; ATFCSM1; ATST32; 10C0;",
                    Sensors = "ecuxml://nissan_xtrail_t32_cvt+consalt3.ecuxml",
                    Models = new String[]{"Nissan", "Infiniti" }
                },
                new ECUXMLDescription
                {
                    Name = "Nissan SkylineV36_CAN",
                    UseOBD2 = false,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32; ATAT0; 3E01; 1081; 10C0;",
                    Sensors = "ecuxml://nissan_skylinev36_can.ecuxml",
                    Models = new String[]{"Nissan", "Infiniti" }
                },
                new ECUXMLDescription
                {
                    Name = "JMC LightTrack Delphi Diesel E3",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATST32; ATSW00; ATFI; 1081; 3E;",
                    Sensors = "ecuxml://jmc_lighttrack_delphi_diesel_e3.ecuxml",
                    Models = new String[] { "JMC" }
                },
                new ECUXMLDescription
                {
                    Name = "Chevrolet Delphi MR/HV240",
                    UseOBD2 = true,
                    ELMInit = "ATSP5; ATAL; ATSH8111F1; ATWM8111F13E;",
                    Sensors = "ecuxml://delphi-mr240.ecuxml",
                    Models = new String[] { "Chevrolet", "Lifan" }
                },
                new ECUXMLDescription
                {
                    Name = "Delphi MT20U2+OBD Geely MK Cross ",
                    UseOBD2 = true,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://delphi-mt20u2-cross.ecuxml",
                    Models = new String[] { "Great Wall", "Chery", "Geely" }
                },
                new ECUXMLDescription
                {
                    Name = "Acteco BoschME788",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://acteco-boschme788.ecuxml",
                    Models = new String[] { "Great Wall", "Chery", "Geely", "Lifan" }
                },
                new ECUXMLDescription
                {
                    Name = "Delphi MT20U",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://delphi-mt20u.ecuxml",
                    Models = new String[] { "Great Wall", "Chery", "Geely", "Lifan" }
                },
                new ECUXMLDescription
                {
                    Name = "Chery S11(QQ) MT Siemens 472",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://chery_s11_472_siemens.ecuxml",
                    Models = new String[] { "Great Wall", "Chery", "Geely" }
                },
                new ECUXMLDescription
                {
                    Name = "Chery M11 ABS(Bosch)",
                    UseOBD2 = false,
                    ELMInit = "ATSP6; ATAL; ATSH702; ATCRA712; 1081;",
                    Sensors = "ecuxml://chery_m11_abs_bosch.ecuxml",
                    Models = new String[] { "Great Wall", "Chery", "Geely" }
                },
                new ECUXMLDescription
                {
                    Name = "ABS Chery Tiggo (only DTC)",
                    UseOBD2 = false,
                    ELMInit = "ATSP3; ATAL; ATIB10; ATIIA30; ATSH686AF1; ATST32; ATSW00;",
                    Sensors = "ecuxml://abs-cherytiggo.ecuxml",
                    Models = new String[] { "Great Wall", "Chery", "Geely" }
                },
                new ECUXMLDescription
                {
                    Name = "M797+ Geely ",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://geelym797.ecuxml",
                    Models = new String[] { "Great Wall", "Chery", "Geely", "Lifan" }
                },
                new ECUXMLDescription
                {
                    Name = "Acteco BoschME797",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://acteco-boschme797.ecuxml",
                    Models = new String[] { "Great Wall", "Chery", "Geely", "Lifan" }
                },
                new ECUXMLDescription
                {
                    Name = "Delphi MT20U2_MT22+OBD (Hover)",
                    UseOBD2 = true,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://delphi-mt22.ecuxml",
                    Models = new String[] { "Great Wall", "Chery", "Geely" }
                },
                new ECUXMLDescription
                {
                    Name = "Delphi MT20U2 (Hover)",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://delphi-mt20u2-hover.ecuxml",
                    Models = new String[] { "Great Wall", "Chery", "Geely" }
                },
                new ECUXMLDescription
                {
                    Name = "Lifan UAES ME1788+OBD CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://lifan_uaes_me1788.ecuxml",
                    Models = new String[] { "Great Wall", "Chery", "Geely", "Lifan", "Maiwei" }
                },
                new ECUXMLDescription
                {
                    Name = "Delphi MT20U2",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://delphi-mt20u2.ecuxml",
                    Models = new String[] { "Great Wall", "Chery", "Geely", "Lifan" }
                },
                new ECUXMLDescription
                {
                    Name = "Chery Tiggo8 OBD+TPMS CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300000; ATFCSM1; 1001;",
                    Sensors = "ecuxml://chery_tiggo8_tpms_740.ecuxml",
                    Models = new String[] { "Chery" }
                },
                new ECUXMLDescription
                {
                    Name = "Chery S11(QQ) Magneti Marelli 472",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8117F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://chery_s11_472_magnetimarelli.ecuxml",
                    Models = new String[] { "Great Wall", "Chery", "Geely" }
                },
                new ECUXMLDescription
                {
                    Name = "Chery M11 SRS(Hyundai)",
                    UseOBD2 = false,
                    ELMInit = "ATSP6; ATAL; ATSH719; ATCRA709; 1081;",
                    Sensors = "ecuxml://chery_m11_srs_hyundai.ecuxml",
                    Models = new String[] { "Great Wall", "Chery", "Geely" }
                },
                new ECUXMLDescription
                {
                    Name = "Subaru JDM SSM2 ENG CAN",
                    UseOBD2 = false,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://ssm2_eng_can.ecuxml",
                    Models = new String[]{"Subaru" }
                },
                new ECUXMLDescription
                {
                    Name = "Subaru SSM2 ENG+AT+OBD CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32; ATSW00;",
                    Sensors = "ecuxml://ssm2_eng_at_can_obd.ecuxml",
                    Models = new String[]{"Subaru" }
                },
                new ECUXMLDescription
                {
                    Name = "Subaru JDM SSM2 ENG+AT CAN",
                    UseOBD2 = false,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32; ATSW00;",
                    Sensors = "ecuxml://ssm2_eng_at_can.ecuxml",
                    Models = new String[]{"Subaru" }
                },
                new ECUXMLDescription
                {
                    Name = "Subaru SSM2 ENG+OBD CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://ssm2_eng_can_obd.ecuxml",
                    Models = new String[]{"Subaru" }
                },
                new ECUXMLDescription
                {
                    Name = "Subaru TPMS(only) KWP",
                    UseOBD2 = false,
                    ELMInit = "ATZ; ATSP5; ATAL; ATIB10; ATSH8138F0; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://subaru_tpms_kwp38.ecuxml",
                    Models = new String[]{"Subaru" }
                },
                new ECUXMLDescription
                {
                    Name = "Ford MSCAN sensors (TPMS)",
                    UseOBD2 = false,
                    ELMInit = "ATSPB;",
                    Sensors = "ecuxml://ford_mscan.ecuxml",
                    Models = new String[]{"Ford","Mazda" }
                },
                new ECUXMLDescription
                {
                    Name = "Mazda CAN 7E0",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://mazda.ecuxml",
                    Models = new String[]{"Ford","Mazda" }
                },
                new ECUXMLDescription
                {
                    Name = "Ford Mondeo J1850 Duratorq 2003",
                    UseOBD2 = false,
                    ELMInit = "ATR1; ATAT1; ATST32; ATAL; ATTP1; ATSHC410F5;",
                    Sensors = "ecuxml://ford_mondeoduratorq2003.ecuxml",
                    Models = new String[]{"Ford","Mazda" }
                },
                new ECUXMLDescription
                {
                    Name = "Mazda Capella+ABS",
                    UseOBD2 = false,
                    ELMInit = "ATS0; ATTA30; ATAT1; ATTP3; ATBI;",
                    Sensors = "ecuxml://mazdacapella.ecuxml",
                    Models = new String[]{"Ford","Mazda" }
                },
                new ECUXMLDescription
                {
                    Name = "Extra Ford CAN sensors",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://ford_can.ecuxml",
                    Models = new String[]{"Ford","Mazda" }
                },
                new ECUXMLDescription
                {
                    Name = "Ford Fusion Duratec 16V Can",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://fordfusionduratec16vcan.ecuxml",
                    Models = new String[]{"Ford","Mazda" }
                },
                new ECUXMLDescription
                {
                    Name = "Extra Ford sensors",
                    UseOBD2 = true,
                    ELMInit = "ATSP0;",
                    Sensors = "ecuxml://ford.ecuxml",
                    Models = new String[]{"Ford","Mazda" }
                },
                new ECUXMLDescription
                {
                    Name = "Ford Transit Diesel Can",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://fordtransitdieselcan.ecuxml",
                    Models = new String[]{"Ford","Mazda" }
                },
                new ECUXMLDescription
                {
                    Name = "Ford Escape hybrid",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://feh.ecuxml",
                    Models = new String[]{"Ford","Mazda" }
                },
                new ECUXMLDescription
                {
                    Name = "HummerH3_AT_CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hummerh3_at_can.ecuxml",
                    Models = new String[]{"Chevrolet", "GMC", "Opel", "Hummer" }
                },
                new ECUXMLDescription
                {
                    Name = "Sirius D42",
                    UseOBD2 = true,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8211f1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://sirius-d42.ecuxml",
                    Models = new String[]{"Daewoo", "Chevrolet" }
                },
                new ECUXMLDescription
                {
                    Name = "Chevrolet Captiva AT+OBD CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://chevrolet_captiva_at_can.ecuxml",
                    Models = new String[]{"Chevrolet" }
                },
                new ECUXMLDescription
                {
                    Name = "SsangYong Gazoline KWP",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATIB10; ATSH8101F3; ATST32; ATSW00;",
                    Sensors = "ecuxml://ssang-yong-gasoline.ecuxml",
                    Models = new String[]{"SsangYong" }
                },
                new ECUXMLDescription
                {
                    Name = "SsangYong TEVES ABS (8pin)",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8128F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://sy_abs_teves.ecuxml",
                    Models = new String[]{"SsangYong" }
                },
                new ECUXMLDescription
                {
                    Name = "SsangYong  ABS (Can)",
                    UseOBD2 = false,
                    ELMInit = "ATSP6; ATAL; ATSH7C0; ATST32;",
                    Sensors = "ecuxml://sy_abs_can.ecuxml",
                    Models = new String[]{"SsangYong" }
                },
                new ECUXMLDescription
                {
                    Name = "SsangYong D20DTF+DSI6+OBD CAN",
                    UseOBD2 = true,
                    ELMInit = "ATL0; ATH0; ATR1; ATST32; ATS0; ATCAF1; ATTP6; ATAT0; ATAL; ATSH7E0;1081;10C0;",
                    Sensors = "ecuxml://ssang-yong-d20dtf.ecuxml",
                    Models = new String[]{"SsangYong" }
                },
                new ECUXMLDescription
                {
                    Name = "SsangYong 4WD(TOD) (13pin)",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8119F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://sy_4wd_tod.ecuxml",
                    Models = new String[]{"SsangYong" }
                },
                new ECUXMLDescription
                {
                    Name = "SsangYong AT4(BTRA) (11pin)",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8118F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://sy_at4_btra.ecuxml",
                    Models = new String[]{"SsangYong" }
                },
                new ECUXMLDescription
                {
                    Name = "SsangYong DSI 6th+OBD CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://ssang-yong-dsi_6th.ecuxml",
                    Models = new String[]{"SsangYong" }
                },
                new ECUXMLDescription
                {
                    Name = "SsangYong Diesel E4 KWP",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATST32; ATSW00; ATFI; 1081; 3E;",
                    Sensors = "ecuxml://ssang-yong-diesel-e4.ecuxml",
                    Models = new String[]{"SsangYong" }
                },
                new ECUXMLDescription
                {
                    Name = "SsangYong SSPS/EPS (12pin)",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8130F1; ATST32; ATSW00; ATFI; ATSH8030F1; 1081;",
                    Sensors = "ecuxml://sy_ssps_eps_pin12.ecuxml",
                    Models = new String[]{"SsangYong" }
                },
                new ECUXMLDescription
                {
                    Name = "SsangYong TEVES ABS/ESP (8pin)",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8128F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://sy_abs_esp_teves.ecuxml",
                    Models = new String[]{"SsangYong" }
                },
                new ECUXMLDescription
                {
                    Name = "SsangYong SRS (9pin) onlyDTC",
                    UseOBD2 = false,
                    ELMInit = "ATSP3; ATAL; ATIIA36; ATIB10; ATSH686AF1; ATST32; ATSW00; B101; BE; BE13;",
                    Sensors = "ecuxml://sy_srs_pin9.ecuxml",
                    Models = new String[]{"SsangYong" }
                },
                new ECUXMLDescription
                {
                    Name = "SsangYong DSI 6th (only)",
                    UseOBD2 = false,
                    ELMInit = "ATSP6; ATAL; ATSH7E1; ATST32; 1092;",
                    Sensors = "ecuxml://ssang-yong-dsi_6th_only.ecuxml",
                    Models = new String[]{"SsangYong" }
                },
                new ECUXMLDescription
                {
                    Name = "SY DSL D20DT(C2I) E3 KWP",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATST32; ATSW00; ATFI; 1081; 3E;",
                    Sensors = "ecuxml://sy_dsl_d20dt_c2i_e3.ecuxml",
                    Models = new String[]{"SsangYong" }
                },
                new ECUXMLDescription
                {
                    Name = "SsangYong AT5(T-Tronic) (11pin)",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8120F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://sy_at5_t-tronic.ecuxml",
                    Models = new String[]{"SsangYong" }
                },
                new ECUXMLDescription
                {
                    Name = "SsangYong AT5(5G-Tronic, 722.6) (CAN, only AT)",
                    UseOBD2 = false,
                    ELMInit = "ATSP6; ATAL; ATSH7E1; ATST32;",
                    Sensors = "ecuxml://sy_at_5g-tronic_722_6_can.ecuxml",
                    Models = new String[]{"SsangYong" }
                },
                new ECUXMLDescription
                {
                    Name = "SsangYong Chairman 3.2 KWP",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATIB10; ATSH8101F3; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://ssang-yong_bosch32_kwp.ecuxml",
                    Models = new String[]{"SsangYong" }
                },
                new ECUXMLDescription
                {
                    Name = "SsangYong Diesel E3 KWP",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATST32; ATSW00; ATFI; 1081; 3E;",
                    Sensors = "ecuxml://ssang-yong-diesel.ecuxml",
                    Models = new String[]{"SsangYong" }
                },
                new ECUXMLDescription
                {
                    Name = "SY DSL D27DT(C2I) E3 KWP",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATST32; ATSW00; ATFI; 1081; 3E;",
                    Sensors = "ecuxml://sy_dsl_d27dt_c2i_e3.ecuxml",
                    Models = new String[]{"SsangYong" }
                },
                new ECUXMLDescription
                {
                    Name = "Micas 10.3/11.3+ ZAZ EURO3",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://micas_103_e3.ecuxml",
                    Models = new String[]{"Daewoo", "ЗАЗ" }
                },
                new ECUXMLDescription
                {
                    Name = "Micas 11.4 ZAZ+OBD2",
                    UseOBD2 = true,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://micas_114_e3_obd2.ecuxml",
                    Models = new String[]{"Daewoo", "ЗАЗ" }
                },
                new ECUXMLDescription
                {
                    Name = "VAZ Bosch MP7 e2",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://vaz-boschmp7.ecuxml",
                    Models = new String[]{"ВАЗ" }
                },
                new ECUXMLDescription
                {
                    Name = "UAZ Bosch 17.9.71",
                    UseOBD2 = true,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://uaz_bosch_17971.ecuxml",
                    Models = new String[]{"УАЗ" }
                },
                new ECUXMLDescription
                {
                    Name = "VAZ Bosch797 е3/е4",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://vaz-m73_797_e3.ecuxml",
                    Models = new String[]{"ВАЗ" }
                },
                new ECUXMLDescription
                {
                    Name = "VAZ Январь 5.1 R83",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://vaz-yanvar51.ecuxml",
                    Models = new String[]{"ВАЗ" }
                },
                new ECUXMLDescription
                {
                    Name = "VAZ M74Can",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://vaz-m74can.ecuxml",
                    Models = new String[]{"ВАЗ" }
                },
                new ECUXMLDescription
                {
                    Name = "UAZ Bosch ME1797 MAP",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://uaz_bosch-me1797_map.ecuxml",
                    Models = new String[]{"УАЗ" }
                },
                new ECUXMLDescription
                {
                    Name = "UAZ Patriot 17.9.71 CAN VS35",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7DF; ATCRA7E8; ATST64; ATSW00; ATS0;",
                    Sensors = "ecuxml://uaz_17971_can_vs35.ecuxml",
                    Models = new String[]{"УАЗ" }
                },
                new ECUXMLDescription
                {
                    Name = "VAZ Bosch 17.9.7 M74 M75",
                    UseOBD2 = true,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://vaz-bosch1797-m74-m75.ecuxml",
                    Models = new String[]{"ВАЗ" }
                },
                new ECUXMLDescription
                {
                    Name = "VAZ Bosch MP7 e3",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://vaz-boschmp7_e3.ecuxml",
                    Models = new String[]{"ВАЗ" }
                },
                new ECUXMLDescription
                {
                    Name = "Micas 11 E2 GAZ",
                    UseOBD2 = true,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://micas_11_e2.ecuxml",
                    Models = new String[]{"УАЗ" }
                },
                new ECUXMLDescription
                {
                    Name = "UAZ Bosch ME1797",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://bosch-me1797.ecuxml",
                    Models = new String[]{"УАЗ" }
                },
                new ECUXMLDescription
                {
                    Name = "VAZ Январь 5/7 LS var2(0D)",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://vaz-yanvar-j5ls210d.ecuxml",
                    Models = new String[]{"ВАЗ" }
                },
                new ECUXMLDescription
                {
                    Name = "Micas 7.6",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://micas.ecuxml",
                    Models = new String[]{"Daewoo", "ЗАЗ" }
                },
                new ECUXMLDescription
                {
                    Name = "VAZ Bosch797 e2",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://vaz-itelma-m73.ecuxml",
                    Models = new String[]{"ВАЗ" }
                },
                new ECUXMLDescription
                {
                    Name = "Micas 10.3/11.3 ZAZ",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://micas_103_e2.ecuxml",
                    Models = new String[]{"Daewoo", "ЗАЗ" }
                },
                new ECUXMLDescription
                {
                    Name = "Micas 10.3/11.3  ГАЗ/УАЗ",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://micas_103_e3-gaz.ecuxml",
                    Models = new String[]{"ГАЗ", "УАЗ" }
                },
                new ECUXMLDescription
                {
                    Name = "UAZ EDC16C39",
                    UseOBD2 = true,
                    ELMInit = "ATSP0;",
                    Sensors = "ecuxml://uaz_edc16c39.ecuxml",
                    Models = new String[]{"УАЗ" }
                },
                new ECUXMLDescription
                {
                    Name = "VAZ Январь 7.2 Euro2",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://vaz-yanvar.ecuxml",
                    Models = new String[]{"ВАЗ" }
                },
                new ECUXMLDescription
                {
                    Name = "ABS Bosch 8 (8.1)",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8122F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://abs-bosch8.ecuxml",
                    Models = new String[]{"ВАЗ", "УАЗ" }
                },
                new ECUXMLDescription
                {
                    Name = "VAZ Январь 5/7 LS var1(0F)",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://vaz-yanvar-j5ls.ecuxml",
                    Models = new String[]{"ВАЗ" }
                },
                new ECUXMLDescription
                {
                    Name = "VAZ M86Can",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://vaz-m86can.ecuxml",
                    Models = new String[]{"ВАЗ" }
                },
                new ECUXMLDescription
                {
                    Name = "VAZ Itelma M73 e3",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8110F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://vaz-m73_e3.ecuxml",
                    Models = new String[]{"ВАЗ" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai D6EA CAN (IX55)",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_d6ea_can.ecuxml",
                    Models = new String[]{"Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai G4KD CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32; 1090;",
                    Sensors = "ecuxml://hyundai_g4kd_can.ecuxml",
                    Models = new String[]{"Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Accent/Solaris RB 1.4 G4FA AT+ECM+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_accent_rb_14_g4fa+at_can.ecuxml",
                    Models = new String[]{"Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai G4GC KWP",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00;",
                    Sensors = "ecuxml://hyundai_g4gc.ecuxml",
                    Models = new String[]{"Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Creta1.6 4WD+MT+TPMS+ECM+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_creta16_4wd_ecm_mt_tpms.ecuxml",
                    Models = new String[]{"Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Creta2.0 2WD+AT+TPMS+ECM+ABS+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_creta20_2wd_ecm_at_tpms_abs.ecuxml",
                    Models = new String[]{"Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Accent RB 1.6 G4FC AT+ECM+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_accent_rb_16_g4fc+at_can.ecuxml",
                    Models = new String[]{"Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "KIA RIO(UB) ECM+AT+OBD CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://kia_rio_ub_g4fa+at_can.ecuxml",
                    Models = new String[]{"Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "KIA G6BA KWP (SportageKM 2.7)",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00;",
                    Sensors = "ecuxml://kia_g6ba_sportagekm.ecuxml",
                    Models = new String[]{"Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Creta1.6 ABS+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7D1; 1001;",
                    Sensors = "ecuxml://hyundai_creta_abs.ecuxml",
                    Models = new String[]{"Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Elantra MD 1.8 AT+TPMS+ECM+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_elantra_md_18_g4nb+at+tpms_can.ecuxml",
                    Models = new String[]{"Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "KIA AT Aisin (only)",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATIB10; ATSH8118F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://kia_d4cb_at.ecuxml",
                    Models = new String[]{"Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "KIA 4WD+OBD2 CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://kiasportage4wd.ecuxml",
                    Models = new String[]{ "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai TPMS(7A0)+OBD CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATSH7A0;",
                    Sensors = "ecuxml://hyundai_tpms_7a0.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "KIA Sorento(UM) Prime G4KJ AT+4WD+TPMS+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://kia_sorentoum_g4kj+at+4wd+tpms.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "KIA TPMS(only) 8pin KWP",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8060F1; ATST32; ATSW00; ATFI; 1081;",
                    Sensors = "ecuxml://kia_tpms_8pin_kwp.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Tuscani KWP",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00;",
                    Sensors = "ecuxml://hyundai_tuscani.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "KIA_TPMS+OBD2 CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATSH7D6; ATCRA7DE; 1090;",
                    Sensors = "ecuxml://kia_tpms_7d6.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai G4EE KWP",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH810FF1; ATFI; ATSH8111F1; 2101",
                    Sensors = "ecuxml://hyundai_g4ee.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "KIA KJ29CRDI (Carnival2)",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://kia_carnival2_kj29crdi.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai G4FC CAN (Solaris)",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_g4fc.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Avante MD 1.6 GDI ECM+AT+TPMS+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_avantemd_16gdi_at_tpms_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai D4CB CAN (H1)",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_d4cb_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Creta2.0 4WD+AT+TPMS+ECM+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_creta20_4wd_ecm_at_tpms.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai/KIA G4EE CAN Accent, RIO",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E7; ATST32;",
                    Sensors = "ecuxml://hyundai_g4ee_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "KIA Cerato BD N20NU+AT+TPMSbyABS+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://kia_ceratobd_n20nu+at+tpmsbyabs_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai G4LC_KAPPA+AT CAN (RIO FB)",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32; 1090;",
                    Sensors = "ecuxml://hyundai_g4lc+at_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Nu20MPI CAN+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_nu20mpi_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai G4ED+AT CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E7; ATST32;",
                    Sensors = "ecuxml://hyundai_g4ed+at_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai G4GC CAN Elantra 2.0 HD Beta",
                    UseOBD2 = false,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_g4gc_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai IX35 G20MPI+AT+TPMS+4WD+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_ix35_g20mpi+at+tpms+4wd_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Creta1.6 4WD+AT+TPMS+ECM+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_creta16_4wd_ecm_at_tpms.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Nu20MPI TPMS+AT+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_nu20mpi_tpms_at_ecm.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Getz AT (only)",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATIB10; ATSH810FF1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://hyundai_getz_at_kwp.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Creta1.6 2WD+MT+TPMS+ABS+ECM+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_creta16_2wd_ecm_mt_tpms_abs.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai G4FG AD1.6 ECM+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_g4fg_ad_16.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai G4FG AD1.6 TPMS+AT+ECM+SmartJB+Panel+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_g4fg_ad_16_ecm_at_tpms_smartjb_panel.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "KIA D4CB Sorento KWP",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATIB10; ATSH8112f1; ATST32; ATSW00;",
                    Sensors = "ecuxml://kia_d4cb.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "KIA Ceed G4FG AD1.6 AT+ECM+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://kia_ceed_g4fg_ad_16_ecm_at.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai G4EC KWP",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00;",
                    Sensors = "ecuxml://hyundai_g4ec.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "KIA RIO 03-05",
                    UseOBD2 = true,
                    ELMInit = "ATSP3;ATAL;ATIIA33;ATIB10;ATSH686AF1;ATST32;ATSW00",
                    Sensors = "ecuxml://kia_rio_03-05.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai G4LC_KAPPA+AT+TPMS_by_ABS CAN (RIO FB)",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32; 1090;",
                    Sensors = "ecuxml://hyundai_g4lc+at+tpms_by_abs_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "KIA Sportage QL 2.0MPI(G4NA) 4WD+AT+TPMS+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://kia_sportage_ql_20mpi_4wd_at_tpms.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai G4KD+AT CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32; 1090;",
                    Sensors = "ecuxml://hyundai_g4kd+at_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Terracan 2.9d J3 KWP",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00;",
                    Sensors = "ecuxml://hyundai_j3_kwp.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Creta1.6 4WD+MT+TPMS+ABS+ECM+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_creta16_4wd_ecm_mt_tpms_abs.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai G4LC_KAPPA (RIO FB)",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_g4lc_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai G4FG AD1.6 TPMS+MT+ECM+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_g4fg_ad_16_ecm_mt_tpms.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Elantra XD 2.0 Eng KWP",
                    UseOBD2 = true,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00;",
                    Sensors = "ecuxml://hyundai_elantraxd_eng_kwp.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "KIA Ceed AT+TPMS+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://kia_ceed_at_tpms.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "KIA G6BV Magentis KWP+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00;",
                    Sensors = "ecuxml://kia_g6bv_unl_zro2.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai D4FA CAN (Accent)",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E7; ATST32;",
                    Sensors = "ecuxml://hyundai_d4fa_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "KIA RIO/Pride(UB) AT+OBD CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32; 1090;",
                    Sensors = "ecuxml://kia_rio_ub_at.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Elantra MD 1.6 AT+ECM+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_elantra_md_16_g4fg+at_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Creta1.6 2WD+AT+TPMS+ABS+ECM+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_creta16_2wd_ecm_at_tpms_abs.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai D6EA CAN+AT(IX55)",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_d6ea+at_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Creta1.6 2WD+AT+TPMS+ECM+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_creta16_2wd_ecm_at_tpms.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai G4FA CAN (i30)",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32; 1090;",
                    Sensors = "ecuxml://hyundai_g4fa_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Elantra(MD) EPS+OBD CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32; 1090;",
                    Sensors = "ecuxml://hyundai_elantra_md_powersteering_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai SRS(only) CAN",
                    UseOBD2 = false,
                    ELMInit = "ATTP6; ATAL; ATSH7D2; ATCRA7DA; ATST32; 1003;",
                    Sensors = "ecuxml://hyundai_srs_7d2.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai/KIA G4EE+AT CAN (Accent,RIO)",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E7; ATST32;",
                    Sensors = "ecuxml://kia_g4ee+at_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "KIA Ceed GT 1.6T-GDI MT+TPMS+ECM+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://kia_ceed_gt_mt_tpms_ecm_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Creta2.0 2WD+AT+TPMS+ECM+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_creta20_2wd_ecm_at_tpms.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "KIA Ceed AT+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://kia_ceed_at_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Nu20MPI AT+OBD CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_nu20mpi_at_ecm.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai G4FG AD1.6 TPMS+AT+ECM+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_g4fg_ad_16_ecm_at_tpms.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "KIA Cerato YD G4FG 1.6+AT CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://kia_cerato_yd_g4fg+at_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "KIA D4HA CAN (Sportage)",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://kia_d4ha_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Accent(Solaris) HCR 1.6 G4FC ECM+TPMSbyABS+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_accent_hcr_16_g4fc+tpmsbyabs_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai G4FG AD1.6 TPMS+AT+ECM+SmartJB+Panel+ABS+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_g4fg_ad_16_ecm_at_tpms_smartjb_panel_abs.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Creta2.0 4WD+AT+TPMS+ABS+ECM+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_creta20_4wd_ecm_at_tpms_abs.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai G4ED CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E7; ATST32;",
                    Sensors = "ecuxml://hyundai_g4ed_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai TPMS 7A0(only)",
                    UseOBD2 = false,
                    ELMInit = "ATSP6; ATSH7A0; 1090;",
                    Sensors = "ecuxml://hyundai_tpms_7a0_only.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Elantra MD 1.8 MT+TPMS+ECM+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_elantra_md_18_g4nb+mt+tpms_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai D4CB KWP (H1)",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATIB10; ATSH8112F1; ATST32; ATSW00;",
                    Sensors = "ecuxml://hyundai_d4cb_kwp.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Elantra XD (AT only)",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATIB10; ATSH8118F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://hyundai_elantraxd_at_kwp.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Creta1.6 2WD+MT+TPMS+ECM+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_creta16_2wd_ecm_mt_tpms.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Elantra AD 2.0 TPMS+MT+Panel+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_elantra_ad_20_tpms_mt_ecm.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Suzuki JDM ENG+TPMS CAN",
                    UseOBD2 = false,
                    ELMInit = "ATAL; ATSP6; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300000; ATFCSM1; ATST32; ATS0;",
                    Sensors = "ecuxml://suzuki_jdm_eng+tpms_can.ecuxml",
                    Models = new String[] { "Suzuki" }
                },
                new ECUXMLDescription
                {
                    Name = "Suzuki JDM ENG+AT+TPMS CAN",
                    UseOBD2 = false,
                    ELMInit = "ATAL; ATSP6; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300000; ATFCSM1; ATST32; ATS0;",
                    Sensors = "ecuxml://suzuki_jdm_eng+at+tpms_can.ecuxml",
                    Models = new String[] { "Suzuki" }
                },
                new ECUXMLDescription
                {
                    Name = "Suzuki JDM KWP01",
                    UseOBD2 = false,
                    ELMInit = "ATTP5; ATAL; ATIB10; ATSH8101F1; ATST32; ATSW00; ATFI; ATSH8001F1;",
                    Sensors = "ecuxml://suzuki_jdm_atsh01.ecuxml",
                    Models = new String[] { "Suzuki" }
                },
                new ECUXMLDescription
                {
                    Name = "Suzuki_H27_KWP",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://suzuki_h27.ecuxml",
                    Models = new String[] { "Suzuki" }
                },
                new ECUXMLDescription
                {
                    Name = "Suzuki JDM KWP11",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://suzuki_jdm_kwp.ecuxml",
                    Models = new String[] { "Suzuki" }
                },
                new ECUXMLDescription
                {
                    Name = "Suzuki JDM CAN",
                    UseOBD2 = false,
                    ELMInit = "ATAL; ATSP6; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300000; ATFCSM1; ATST32; ATS0;",
                    Sensors = "ecuxml://suzuki_jdm_can.ecuxml",
                    Models = new String[] { "Suzuki" }
                },
                new ECUXMLDescription
                {
                    Name = "Dodge Journey Diesel Can",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7DF; ATST32;",
                    Sensors = "ecuxml://dodgejourney.ecuxml",
                    Models = new String[] { "Chrysler", "Dodge", "Jeep" }
                },
                new ECUXMLDescription
                {
                    Name = "Jeep WranglerJK Diesel+AT_CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32; ATAT0;",
                    Sensors = "ecuxml://jeepwrangler_jk_diesel+at_can.ecuxml",
                    Models = new String[] { "Chrysler", "Dodge", "Jeep" }
                },
                new ECUXMLDescription
                {
                    Name = "Chrysler Voyager V Diesel Can",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://chryslervoyagervdieselcan.ecuxml",
                    Models = new String[] { "Chrysler", "Dodge", "Jeep" }
                },
                new ECUXMLDescription
                {
                    Name = "Mitsubishi iMiEV Li-ION",
                    UseOBD2 = false,
                    ELMInit = "ATSP6; ATST32; ATAT0; ATSH755; ATCRA756; ATFCSH755; ATFCSD300040; ATFCSM1;",
                    Sensors = "ecuxml://imiev_all_ecu.ecuxml",
                    Models = new String[] { "Mitsubishi", "Citroen", "Peugeot" }
                },
                new ECUXMLDescription
                {
                    Name = "Mitsubishi iMiEV Li-Titanate",
                    UseOBD2 = false,
                    ELMInit = "ATSP6; ATST32; ATAT0; ATSH755; ATCRA756; ATFCSH755; ATFCSD300040; ATFCSM1;",
                    Sensors = "ecuxml://imiev_t_all.ecuxml",
                    Models = new String[] { "Mitsubishi", "Citroen", "Peugeot" }
                },
                new ECUXMLDescription
                {
                    Name = "Mitsubishi MINICAB MiEV Li-ION 2014",
                    UseOBD2 = false,
                    ELMInit = "ATSP6; ATST32; ATAT0; ATSH755; ATCRA756; ATFCSH755; ATFCSD300040; ATFCSM1;",
                    Sensors = "ecuxml://minicabmiev_all.ecuxml",
                    Models = new String[] { "Mitsubishi", "Citroen", "Peugeot" }
                },
                new ECUXMLDescription
                {
                    Name = "Mitsubishi MinicabMIEV Li-Titanate",
                    UseOBD2 = false,
                    ELMInit = "ATSP6; ATST32; ATAT0; ATSH755; ATCRA756; ATFCSH755; ATFCSD300040; ATFCSM1;",
                    Sensors = "ecuxml://minicabmiev_t_all.ecuxml",
                    Models = new String[] { "Mitsubishi", "Citroen", "Peugeot" }
                },
                new ECUXMLDescription
                {
                    Name = "Mitsubishi Outlander PHEV+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATST32; ATAT0; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300040; ATFCSM1;",
                    Sensors = "ecuxml://phev_all.ecuxml",
                    Models = new String[] { "Mitsubishi" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault ZOE",
                    UseOBD2 = false,
                    ELMInit = "ATAL; ATSH79B; ATCRA7BB; ATFCSH79B; ATFCSD300000; ATFCSM1; ATSP6; 10C0",
                    Sensors = "ecuxml://renault_zoe_all_ecu.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault MeganeII K4M INJ_S 3000_A7A3_48_A",
                    UseOBD2 = false,
                    ELMInit = "ATAL; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300000; ATFCSM1; ATSP6; ATST40; 10C0",
                    Sensors = "ecuxml://renault_01_10104_7e0_7e8.ecuxml",
                    Models = new String[] { "Renault", "Nissan" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault MeganeII ScenicII INJ_S3000_84ph2_AD87_54_A",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300000; ATFCSM1; ATSP6; ATST40; 10C0;",
                    Sensors = "ecuxml://renault_01_10536_7e0_7e8.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault MeganeII K4M INJ_S3000_X84ph2_K4M_768_flexfuel CAN",
                    UseOBD2 = false,
                    ELMInit = "ATAL; ATSP6; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300040; ATFCSM1; ATST40; 10C0;",
                    Sensors = "ecuxml://renault_01_10792_7e0_7e8.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault UPC 10466",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH74D; ATCRA76D; ATFCSH74D; ATFCSD300000; ATFCSM1; ATSP6; ATST40; 10C0;",
                    Sensors = "ecuxml://renault_20_10466_74d_76d.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault SCENIC II INJ_SID301+PANEL+UCH+UPC",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSP6; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300040; ATFCSM1; ATST32; 10C0;",
                    Sensors = "ecuxml://renault_scenic_ii_inj_sid301_panel+uch+upc.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription {
                    Name = "Renault INSTRUMENT PANEL 10546",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH743; ATCRA763; ATFCSH743; ATFCSD300000; ATFCSM1; ATSP6; ATST40; 10C0;",
                    Sensors = "ecuxml://renault_03_10546_743_763.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription {
                    Name = "Renault SCENIC II K9K X84ph1 722 728 729 CAN",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300000; ATFCSM1; ATSP6; ATST40; 10C0;",
                    Sensors = "ecuxml://renault_01_10017_7e0_7e8.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription {
                    Name = "Renault INJECTION 10232",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300000; ATFCSM1; ATSP6; ATST40; 10C0;",
                    Sensors = "ecuxml://renault_01_10232_7e0_7e8.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault SCENIC II INJ_SID301+InstPanel CAN",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSP6; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300040; ATFCSM1; ATST32; 10C0;",
                    Sensors = "ecuxml://renault_scen2_sid301_eng_panel.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault UCH 10346",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH745; ATCRA765; ATFCSH745; ATFCSD300000; ATFCSM1; ATSP6; ATST40; 10C0;",
                    Sensors = "ecuxml://renault_04_10346_745_765.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault Laguna3 M9R ENG+Clima CAN",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSP6; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300040; ATFCSM1; ATST32; 10C0;",
                    Sensors = "ecuxml://renault_lag3_m9r_eng_clim.ecuxml",
                    Models = new String[] { "Renault", "Nissan" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault AIR CONDITIONING 10473",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH744; ATCRA764; ATFCSH744; ATFCSD300000; ATFCSM1; ATSP6; ATST40; 10C0;",
                    Sensors = "ecuxml://renault_08_10473_744_764.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault Laguna3 M9R ENG CAN",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300000; ATFCSM1; ATSP6; ATST40; 10C0;",
                    Sensors = "ecuxml://renault_01_10779_7e0_7e8.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault UCH 10666",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH745; ATCRA765; ATFCSH745; ATFCSD300000; ATFCSM1; ATSP6; ATST40; 10C0;",
                    Sensors = "ecuxml://renault_04_10666_745_765.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault MeganeIII K9K636_X95",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300000; ATFCSM1; ATSP6; ATST40; 10C0;",
                    Sensors = "ecuxml://renault_01_11080_7e0_7e8.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault INSTRUMENT PANEL 10701",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH743; ATCRA763; ATFCSH743; ATFCSD300000; ATFCSM1; ATSP6; ATST40; 10C0;",
                    Sensors = "ecuxml://renault_03_10701_743_763.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault AIRBAG / PRETENSIONERS 10700 MeganeIII",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH752; ATCRA772; ATFCSH752; ATFCSD300000; ATFCSM1; ATSP6; ATST40; 10C0;",
                    Sensors = "ecuxml://renault_05_10700_752_772.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault MeganeIII SID305 K9K832_836_X95+PANEL+UCH+CONDITIONING+VARIABLE+UPC+DOOR",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSTFF; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300000; ATFCSM1; ATSP6; 10C0",
                    Sensors = "ecuxml://renault_meganeiii_sid305_k9k832_836_x95_panel_uch_clima_var_upc_door.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault DRIVER'S DOOR 10707",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH705; ATCRA725; ATFCSH705; ATFCSD300000; ATFCSM1; ATSP6; ATST40; 10C0;",
                    Sensors = "ecuxml://renault_60_10707_705_725.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault VARIABLE P.A.S. 10718",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH742; ATCRA762; ATFCSH742; ATFCSD300000; ATFCSM1; ATSP6; ATST40; 10C0;",
                    Sensors = "ecuxml://renault_18_10718_742_762.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault AIR CONDITIONING 10693",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH744; ATCRA764; ATFCSH744; ATFCSD300000; ATFCSM1; ATSP6; ATST40; 10C0;",
                    Sensors = "ecuxml://renault_08_10693_744_764.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault ABS 10721 MeganeIII",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH740; ATCRA760; ATFCSH740; ATFCSD300000; ATFCSM1; ATSP6; ATST40; 10C0;",
                    Sensors = "ecuxml://renault_02_10721_740_760.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault MeganeIII K9K832_836_X95 SID305 CAN",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300000; ATFCSM1; ATSP6; ATST40; 10C0;",
                    Sensors = "ecuxml://renault_01_10706_7e0_7e8.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault UPC 10719",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH74D; ATCRA76D; ATFCSH74D; ATFCSD300000; ATFCSM1; ATSP6; ATST40; 10C0;",
                    Sensors = "ecuxml://renault_20_10719_74d_76d.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault CAPTUR INJ_F4R_H79ph2_EMS3125 CAN",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300000; ATFCSM1; ATSP6; ATST40; 10C0;",
                    Sensors = "ecuxml://renault_01_11367_7e0_7e8.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault FLUENCE INJ_V40_Soft29_K4M",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300000; ATFCSM1; ATSP6; ATST40; 10C0;",
                    Sensors = "ecuxml://renault_01_10874_7e0_7e8.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault AT DP0_TA20005_L38_B32",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH7E1; ATCRA7E9; ATFCSH7E1; ATFCSD300000; ATFCSM1; ATSP6; 10C0",
                    Sensors = "ecuxml://renault_09_10845_7e1_7e9.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault FLUENCE K4M(INJ_V40)+AT(DP0_TA20005_L38_B32)",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSTFF; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300000; ATFCSM1; ATSP6; 10C0",
                    Sensors = "ecuxml://renault_fluence_k4m_inj_v40_at_dp0_ta20005_l38_b32.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault DUSTER ph2 DCM34+4WD CAN",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSP6; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300040; ATFCSM1; ATST32; 10C0;",
                    Sensors = "ecuxml://renault_dusterph2_dcm34_4wd.ecuxml",
                    Models = new String[] { "Renault", "Nissan" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault DUSTER ph2 DCM34_K9K830 Diesel CAN",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300000; ATFCSM1; ATSP6; ATST40; 10C0;",
                    Sensors = "ecuxml://renault_01_11103_7e0_7e8.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault 4 WHEELS DRIVE 11223",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH748; ATCRA768; ATFCSH748; ATFCSD300000; ATFCSM1; ATSP6; 10C0",
                    Sensors = "ecuxml://renault_38_11223_748_768.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault DUSTER ph2 X92_67_61_K9K_608_612",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300000; ATFCSM1; ATSP6; ATST40; 10C0;",
                    Sensors = "ecuxml://renault_01_11105_7e0_7e8.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault Duster ph2 EMS3155_D6_44_UDS+AT+4WD+AIRBAG+UCH+HANDS-FREE+PANEL",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSTFF; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300000; ATFCSM1; ATSP6; 10C0",
                    Sensors = "ecuxml://renault_duster_ph2_ems3155+at+4wd+airbag+uch+hands_free+panel.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault DUSTER ph2 INJ_SID306",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300000; ATFCSM1; ATSP6; ATST40; 10C0;",
                    Sensors = "ecuxml://renault_01_11108_7e0_7e8.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault DUSTER ph2 INJ_H4M_X38_EMS3120 CAN",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300000; ATFCSM1; ATSP6; ATST40; 10C0;",
                    Sensors = "ecuxml://renault_01_11134_7e0_7e8.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault AIRBAG / PRETENSIONERS 11342",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH752; ATCRA772; ATFCSH752; ATFCSD300000; ATFCSM1; ATSP6; 10C0",
                    Sensors = "ecuxml://renault_05_11342_752_772.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault HANDS-FREE MODULE 11360",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH799; ATCRA7B9; ATFCSH799; ATFCSD300000; ATFCSM1; ATSP6; 10C0",
                    Sensors = "ecuxml://renault_99_11360_799_7b9.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault INJECTION 11376",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300000; ATFCSM1; ATSP6; 10C0",
                    Sensors = "ecuxml://renault_01_11376_7e0_7e8.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault A.B.S. 11239",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH740; ATCRA760; ATFCSH740; ATFCSD300000; ATFCSM1; ATSP6; 10C0",
                    Sensors = "ecuxml://renault_02_11239_740_760.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault INSTRUMENT PANEL 11222",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH743; ATCRA763; ATFCSH743; ATFCSD300000; ATFCSM1; ATSP6; ATST40; 10C0;",
                    Sensors = "ecuxml://renault_03_11222_743_763.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault UCH 11335",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH745; ATCRA765; ATFCSH745; ATFCSD300000; ATFCSM1; ATSP6; 10C0",
                    Sensors = "ecuxml://renault_04_11335_745_765.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault Logan Sandero DUSTER H79 K4M690 X90 K7M800 K7M818",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATSH817AF1;ATSW96; ATIB10;  ATFI; 10C0",
                    Sensors = "ecuxml://renault_01_10891_upd.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault Duster V42 CAN",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300000; ATFCSM1; ATSP6; ATST40; 10C0;",
                    Sensors = "ecuxml://renault_01_10914_7e0_7e8.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault K4M EMS3130 KWP(FI)",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATSH817AF1;ATSW96; ATIB10;  ATFI; 10C0",
                    Sensors = "ecuxml://renault_01_10891_ems3130.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "Renault Latitude INJ_M4R_EMS 3110_X43 CAN",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300000; ATFCSM1; ATSP6; ATST40; 10C0;",
                    Sensors = "ecuxml://renault_01_10821_7e0_7e8.ecuxml",
                    Models = new String[] { "Renault" }
                },
                new ECUXMLDescription
                {
                    Name = "VW Tiguan 1.4 TSI CAVA",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATST32; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300000; ATFCSM1; 1003;",
                    Sensors = "ecuxml://volkswagen_tiguan_14_tsi_all_ecu.ecuxml",
                    Models = new String[] { "Volkswagen" }
                },
                new ECUXMLDescription
                {
                    Name = "Toyota Prius 30",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://toyotaprius30_all_ecu.ecuxml",
                    Models = new String[] { "Toyota" }
                },
                new ECUXMLDescription
                {
                    Name = "Toyota Auris/Corolla MMT",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E1; ATST32;",
                    Sensors = "ecuxml://toyotaauris_mmt.ecuxml",
                    Models = new String[] { "Toyota" }
                },
                new ECUXMLDescription
                {
                    Name = "Toyota Auris/Corolla EMPS",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7A1; ATST32;",
                    Sensors = "ecuxml://toyotaauris_emps.ecuxml",
                    Models = new String[] { "Toyota" }
                },
                new ECUXMLDescription
                {
                    Name = "Toyota Auris/Corolla 1GR-FE+MMT",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://toyotaauris_1gr-fe+mmt.ecuxml",
                    Models = new String[] { "Toyota" }
                },
                new ECUXMLDescription
                {
                    Name = "Nissan Note e-Power 2016-08.17",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATST32; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300040; ATFCSM1;",
                    Sensors = "ecuxml://note_e-power_all_ecu.ecuxml",
                    Models = new String[] { "Nissan" }
                },
                new ECUXMLDescription
                {
                    Name = "Infiniti FX35(S51) FX50 AT+Consalt3+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATAL; ATSP6; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300040; ATFCSM1; ATST32; 10C0;",
                    Sensors = "ecuxml://infiniti_fx35_fx50_s51_at+consalt3.ecuxml",
                    Models = new String[] { "Nissan", "Infiniti" }
                },
                new ECUXMLDescription
                {
                    Name = "Infiniti FX35(S51) FX50 TPMS+OBD CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATST32; ATAT0; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300040; ATFCSM1;",
                    Sensors = "ecuxml://infiniti_fx35_fx50_s51_tpms.ecuxml",
                    Models = new String[] { "Nissan", "Infiniti" }
                },
                new ECUXMLDescription
                {
                    Name = "Infiniti FX35(S51) FX50 Consalt3+AT+TPMS",
                    UseOBD2 = false,
                    ELMInit = "ATAL; ATSP6; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300040; ATFCSM1; ATST32; 10C0; 2183;",
                    Sensors = "ecuxml://infiniti_fx35_fx50_s51_at+consalt3+tpms.ecuxml",
                    Models = new String[] { "Nissan", "Infiniti" }
                },
                new ECUXMLDescription
                {
                    Name = "Geely Atlas NL-3 ENG+AT+TPMS+4WD+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://geely_nl3_eng+at+tpms+4wd.ecuxml",
                    Models = new String[] { "Geely" }
                },
                new ECUXMLDescription
                {
                    Name = "GreatWall H5 4D20 ENG+AT+IP+ABS+OBD Can",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATSH7DF; ATCRA7E8; ATFCSH7DF;  ATFCSD300000; ATFCSM1; ATAL; 1003;",
                    Sensors = "ecuxml://gw_h5_eng+at+ip+abs.ecuxml",
                    Models = new String[] { "Great Wall", "Chery", "Geely" }
                },
                new ECUXMLDescription
                {
                    Name = "GW H5 4D20",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATSH7DF; ATCRA7E8; ATFCSH7DF;  ATFCSD300000; ATFCSM1; ATAL; 1003;",
                    Sensors = "ecuxml://gw_h5_4d20.ecuxml",
                    Models = new String[] { "Great Wall", "Chery", "Geely" }
                },
                new ECUXMLDescription
                {
                    Name = "GreatWall H5 4D20 ENG+AT+IP+OBD Can",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATSH7DF; ATCRA7E8; ATFCSH7DF;  ATFCSD300000; ATFCSM1; ATAL; 1003;",
                    Sensors = "ecuxml://gw_h5_eng+at+ip.ecuxml",
                    Models = new String[] { "Great Wall", "Chery", "Geely" }
                },
                new ECUXMLDescription
                {
                    Name = "DelphiDCM 3.7 4D20 Hover",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATSH7DF; ATCRA7E8; ATFCSH7DF;  ATFCSD300000; ATFCSM1; ATAL; 1003;",
                    Sensors = "ecuxml://delphidcm_3_7_hover_4d20.ecuxml",
                    Models = new String[] { "Great Wall", "Chery", "Geely" }
                },
                new ECUXMLDescription
                {
                    Name = "Haval H5 Instrumental Panel+ABS+OBD2",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300000; ATFCSM1; ATAL; 1001;",
                    Sensors = "ecuxml://haval_h5_abs+ip+obd.ecuxml",
                    Models = new String[] { "Great Wall", "Haval" }
                },
                new ECUXMLDescription
                {
                    Name = "Haval H5 Instrumental Panel+OBD2",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATSH7E0; ATCRA7E8; ATFCSH7E0; ATFCSD300000; ATFCSM1; ATAL; 1001;",
                    Sensors = "ecuxml://haval_h5_ip.ecuxml",
                    Models = new String[] { "Great Wall", "Haval" }
                },
                new ECUXMLDescription
                {
                    Name = "SsangYong Stavic D20DI(DT)+OBD CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6;ATST32;ATAL;ATSH7E0;ATS0;",
                    Sensors = "ecuxml://ssang-yong-d20di_dt.ecuxml",
                    Models = new String[]{"SsangYong" }
                },
                new ECUXMLDescription
                {
                    Name = "SsangYong Stavic AT+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://sy_stavic_at_can.ecuxml",
                    Models = new String[]{"SsangYong" }
                },
                new ECUXMLDescription
                {
                    Name = "SsangYong Stavic D20DI(DT)+AT+OBD CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32; ATS0;",
                    Sensors = "ecuxml://sy_stavic_d20di+at_can.ecuxml",
                    Models = new String[] { "SsangYong" }
                },
                new ECUXMLDescription
                {
                    Name = "SsangYong RextonW D20DTR+AT5+OBD CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32; ATS0; 1040;",
                    Sensors = "ecuxml://sy_rextonw_d20dtr+at_can.ecuxml",
                    Models = new String[] { "SsangYong" }
                },
                new ECUXMLDescription
                {
                    Name = "SY_RextonW_D20DTR",
                    UseOBD2 = true,
                    ELMInit = "ATSP6;ATST32;ATAL;ATSH7E0;1040;",
                    Sensors = "ecuxml://sy_rextonw_d20dtr.ecuxml",
                    Models = new String[] { "SsangYong" }
                },
                new ECUXMLDescription
                {
                    Name = "SsangYong Actyon G20D Engine+AT+4WD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32; 1081;",
                    Sensors = "ecuxml://sy_actyong20d_eng+at+4wd.ecuxml",
                    Models = new String[] { "SsangYong" }
                },
                new ECUXMLDescription
                {
                    Name = "SY AT(Powertech 6th)",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32; 1081;",
                    Sensors = "ecuxml://sy_actyong20d_at_powertech_6.ecuxml",
                    Models = new String[] { "SsangYong" }
                },
                new ECUXMLDescription
                {
                    Name = "KIA Seltos CVT+TPMS+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://kia_seltos_cvt+tpms_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai D4EB CAN (SantaFE)",
                    UseOBD2 = false,
                    ELMInit = "ATSP6; ATAL; ATSH7E7; ATST32;",
                    Sensors = "ecuxml://hyundai_d4eb_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai G4KE+AT+4WD+TPMS CAN (SantaFe DM)",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32; 1090;",
                    Sensors = "ecuxml://hyundai_g4ke+at+4wd+tpms_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai D4HB+AT CAN(SantaFE)",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_d4hb+at_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai D4EA KWP (SantaFE)",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATIB10; ATSH8112F1; ATST32; ATSW00;",
                    Sensors = "ecuxml://hyundai_d4ea_kwp.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai D4EB+AT CAN (SantaFE)",
                    UseOBD2 = false,
                    ELMInit = "ATSP6; ATAL; ATSH7E7; ATST32;",
                    Sensors = "ecuxml://hyundai_d4eb+at_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai SantaFe TM G6DU 3.5+AT+TPMS CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATSH7DF; ATCRA7E8; ATFCSH7DF; 1003;",
                    Sensors = "ecuxml://hyundai_santafe_tm_g6du_35+at+tpms_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai SantaFe TM D2.2+8DCT+TPMS CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32; 1081;",
                    Sensors = "ecuxml://hyundai_santafe_tm_d22+8dct+tpms_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai G4KE+AT CAN (SantaFe DM)",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32; 1090;",
                    Sensors = "ecuxml://hyundai_g4ke+at_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai D4HB CAN (SantaFE)",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_d4hb_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai G4KE CAN (SantaFe DM)",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32; 1090;",
                    Sensors = "ecuxml://hyundai_g4ke_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai G4KE+AT+4WD CAN (SantaFe CM)",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32; 1090;",
                    Sensors = "ecuxml://hyundai_g4ke+at+4wd_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Tucson1.6T-GDI AT+OBD CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_tucsontgdi_at.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Tucson TL 2.0MPI ECM+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_tucsontl20mpi.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Tucson1.6T-GDI TPMS(7D6)+OBD CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_tucsontgdi_tpms.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Tucson1.6T-GDI 4WD+TPMS+OBD CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_tucsontgdi_4wd_tpms.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai TucsonJM G4GC KWP",
                    UseOBD2 = true,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00;",
                    Sensors = "ecuxml://hyundai_tucsonjm_g4gc.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Tucson TL 2.0MPI 2WD+AT+TPMS+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_tucsontl20mpi_2wd_at_tpms.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Tucson1.6T-GDI 4WD+OBD CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_tucsontgdi_4wd.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Tucson TL 2.0MPI+AT+4WD+TPMS",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST64; ATAT0;",
                    Sensors = "ecuxml://hyundai_tucsontl20mpi+at+4wd+tpms.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Tucson TL 2.0MPI 2WD+AT+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_tucsontl20mpi_at_2wd.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Tucson1.6T-GDI AT+4WD+TPMS+ECM+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_tucsontgdi_at_4wd_tpms.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai SonataYF i45 G4KD+AT_CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32; 1090;",
                    Sensors = "ecuxml://hyundai_sonatayf_g4kd+at_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai G4KJ 2.4 GDI (Sonata YFA)",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://hyundai_g4kj_24_gdi.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Sonata YFA G4KJ+AT+TPMS_CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32; 1090;",
                    Sensors = "ecuxml://hyundai_sonatayfa_g4kj+at+tpms_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Sonata EF G6BA KWP+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP5; ATAL; ATIB10; ATSH8111F1; ATST32; ATSW00;",
                    Sensors = "ecuxml://hyundai_g6ba_eng_kwp.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai Sonata EF G6BA KWP (AT only)",
                    UseOBD2 = false,
                    ELMInit = "ATSP5; ATIB10; ATSH8118F1; ATST32; ATSW00; ATFI;",
                    Sensors = "ecuxml://hyundai_g6ba_at_kwp.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "KIA Optima NU20MPI AT+TPMS+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://kia_optima_nu20mpi+at+tpms_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "KIA Optima CAN+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://kia_optima_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "KIA Optima AT CAN+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://kia_optima_at_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "KIA Optima TF(QF) 2.4GDI+AT+TPMS_CAN+AT+TPMS_CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32; 1090;",
                    Sensors = "ecuxml://kia_optimatf_qf_24gdi+at+tpms_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "KIA K7 3.0LPI ECM+AT+TPMS+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://kia_k7_30_lpi_emsecu+at+tpms.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "Hyundai GrandStarex TQ D2.5+AT+4WD+TPMS",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32; 1003;",
                    Sensors = "ecuxml://hyundai_grandstarextq_d25+at+4wd+tpms.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "KIA Soul PS Nu20MPI+AT+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://kia_soul_ps_nu20mpi+at_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "KIA Soul PS (USA) G4FD GDI+AT+TPMS+OBD",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E0; ATST32;",
                    Sensors = "ecuxml://kia_soul_ps_usa_g4fd_gdi+at+tpms_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                },
                new ECUXMLDescription
                {
                    Name = "KIA Carens(UN) D4EA AT+CAN",
                    UseOBD2 = true,
                    ELMInit = "ATSP6; ATAL; ATSH7E7; ATCRA7EF; ATST32;",
                    Sensors = "ecuxml://kia_d4ea+at_can.ecuxml",
                    Models = new String[] { "Hyundai", "KIA" }
                }
            };
        }
        /// <summary>
        /// Private so that no instance can be created from outside the class. All state is static,
        /// and an instance would add nothing.
        /// </summary>
        private ECUXMLDescriptionRegistry() { }
        /// <summary>
        /// Returns the array reference itself, not a copy. Each call yields the same instance, so
        /// assigning to an element or changing a record's properties through it is visible to every
        /// later caller. Accessing it the first time triggers the static constructor, so the result
        /// is never null.
        /// </summary>
        public static ECUXMLDescription[] All { get { return descriptions; } }
    }
}
