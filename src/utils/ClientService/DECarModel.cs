namespace Utils.ClientService
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://app.fleetservice.example/")]
    public class DECarModel : DataEntityBase
    {
        private int modelIDField;

        private string modelNameField;

        private int seatingField;

        private double dayHireField;

        private double dayLimitField;

        private double exceedDistanceChargeField;

        private double overtimeChargeField;

        private double preChargeParamField;

        private string memoField;

        private double generalDayHireField;

        private double argentDayHireField;

        private double goldenDayHireField;

        private double diamondDayHireField;

        private double groupDayHireField;

        private double comprehensiveInsuranceField;

        private int fuelTypeField;

        private double protocolDayHireField;

        private double generalDayLimitField;

        private double argentDayLimitField;

        private double goldenDayLimitField;

        private double diamondDayLimitField;

        private double protocolDayLimitField;

        private double overTime0TO1DistanceField;

        private double overTime1TO2DistanceField;

        private double overTime2TO3DistanceField;

        private double overTime3TO4DistanceField;

        private int factoryIDField;

        private int levelIDField;

        private double deliveryCapacityField;

        private double oilVolumeField;

        private int brandIDField;

        private int profileIDField;

        private double protocol2DayHireField;

        private double protocol3DayLimitField;

        private double protocol2DayLimitField;

        private double protocol3DayHireField;

        private double monthHireField;

        private double monthLimitField;

        private double monthExceedDistanceChargeField;

        private double monthOverTime1ChargeField;

        private double monthOverTime2ChargeField;

        private double monthOverTime3ChargeField;

        private int carLevelIDField;

        private string imagePathField;

        private int repairYearField;

        private double repairMileageField;

        private double inMaintenanceMileageIntervalField;

        private double outMaintenanceMileageIntervalField;

        private double outOperatingMileageField;

        private int outOperatingYearField;

        private int coachCountField;

        private string coachCountNameField;

        private int addOperatorIDField;

        private System.DateTime addDateField;

        private int modifyOperatorIDField;

        private System.DateTime modifyDateField;

        private bool isStartField;

        private string carLevelNameField;

        public int ModelID
        {
            get
            {
                return this.modelIDField;
            }
            set
            {
                this.modelIDField = value;
            }
        }

        public string ModelName
        {
            get
            {
                return this.modelNameField;
            }
            set
            {
                this.modelNameField = value;
            }
        }

        public int Seating
        {
            get
            {
                return this.seatingField;
            }
            set
            {
                this.seatingField = value;
            }
        }

        public double DayHire
        {
            get
            {
                return this.dayHireField;
            }
            set
            {
                this.dayHireField = value;
            }
        }

        public double DayLimit
        {
            get
            {
                return this.dayLimitField;
            }
            set
            {
                this.dayLimitField = value;
            }
        }

        public double ExceedDistanceCharge
        {
            get
            {
                return this.exceedDistanceChargeField;
            }
            set
            {
                this.exceedDistanceChargeField = value;
            }
        }

        public double OvertimeCharge
        {
            get
            {
                return this.overtimeChargeField;
            }
            set
            {
                this.overtimeChargeField = value;
            }
        }

        public double PreChargeParam
        {
            get
            {
                return this.preChargeParamField;
            }
            set
            {
                this.preChargeParamField = value;
            }
        }

        public string Memo
        {
            get
            {
                return this.memoField;
            }
            set
            {
                this.memoField = value;
            }
        }

        public double GeneralDayHire
        {
            get
            {
                return this.generalDayHireField;
            }
            set
            {
                this.generalDayHireField = value;
            }
        }

        public double ArgentDayHire
        {
            get
            {
                return this.argentDayHireField;
            }
            set
            {
                this.argentDayHireField = value;
            }
        }

        public double GoldenDayHire
        {
            get
            {
                return this.goldenDayHireField;
            }
            set
            {
                this.goldenDayHireField = value;
            }
        }

        public double DiamondDayHire
        {
            get
            {
                return this.diamondDayHireField;
            }
            set
            {
                this.diamondDayHireField = value;
            }
        }

        public double GroupDayHire
        {
            get
            {
                return this.groupDayHireField;
            }
            set
            {
                this.groupDayHireField = value;
            }
        }

        public double ComprehensiveInsurance
        {
            get
            {
                return this.comprehensiveInsuranceField;
            }
            set
            {
                this.comprehensiveInsuranceField = value;
            }
        }

        public int FuelType
        {
            get
            {
                return this.fuelTypeField;
            }
            set
            {
                this.fuelTypeField = value;
            }
        }

        public double ProtocolDayHire
        {
            get
            {
                return this.protocolDayHireField;
            }
            set
            {
                this.protocolDayHireField = value;
            }
        }

        public double GeneralDayLimit
        {
            get
            {
                return this.generalDayLimitField;
            }
            set
            {
                this.generalDayLimitField = value;
            }
        }

        public double ArgentDayLimit
        {
            get
            {
                return this.argentDayLimitField;
            }
            set
            {
                this.argentDayLimitField = value;
            }
        }

        public double GoldenDayLimit
        {
            get
            {
                return this.goldenDayLimitField;
            }
            set
            {
                this.goldenDayLimitField = value;
            }
        }

        public double DiamondDayLimit
        {
            get
            {
                return this.diamondDayLimitField;
            }
            set
            {
                this.diamondDayLimitField = value;
            }
        }

        public double ProtocolDayLimit
        {
            get
            {
                return this.protocolDayLimitField;
            }
            set
            {
                this.protocolDayLimitField = value;
            }
        }

        public double OverTime0TO1Distance
        {
            get
            {
                return this.overTime0TO1DistanceField;
            }
            set
            {
                this.overTime0TO1DistanceField = value;
            }
        }

        public double OverTime1TO2Distance
        {
            get
            {
                return this.overTime1TO2DistanceField;
            }
            set
            {
                this.overTime1TO2DistanceField = value;
            }
        }

        public double OverTime2TO3Distance
        {
            get
            {
                return this.overTime2TO3DistanceField;
            }
            set
            {
                this.overTime2TO3DistanceField = value;
            }
        }

        public double OverTime3TO4Distance
        {
            get
            {
                return this.overTime3TO4DistanceField;
            }
            set
            {
                this.overTime3TO4DistanceField = value;
            }
        }

        public int FactoryID
        {
            get
            {
                return this.factoryIDField;
            }
            set
            {
                this.factoryIDField = value;
            }
        }

        public int LevelID
        {
            get
            {
                return this.levelIDField;
            }
            set
            {
                this.levelIDField = value;
            }
        }

        public double DeliveryCapacity
        {
            get
            {
                return this.deliveryCapacityField;
            }
            set
            {
                this.deliveryCapacityField = value;
            }
        }

        public double OilVolume
        {
            get
            {
                return this.oilVolumeField;
            }
            set
            {
                this.oilVolumeField = value;
            }
        }

        public int BrandID
        {
            get
            {
                return this.brandIDField;
            }
            set
            {
                this.brandIDField = value;
            }
        }

        public int ProfileID
        {
            get
            {
                return this.profileIDField;
            }
            set
            {
                this.profileIDField = value;
            }
        }

        public double Protocol2DayHire
        {
            get
            {
                return this.protocol2DayHireField;
            }
            set
            {
                this.protocol2DayHireField = value;
            }
        }

        public double Protocol3DayLimit
        {
            get
            {
                return this.protocol3DayLimitField;
            }
            set
            {
                this.protocol3DayLimitField = value;
            }
        }

        public double Protocol2DayLimit
        {
            get
            {
                return this.protocol2DayLimitField;
            }
            set
            {
                this.protocol2DayLimitField = value;
            }
        }

        public double Protocol3DayHire
        {
            get
            {
                return this.protocol3DayHireField;
            }
            set
            {
                this.protocol3DayHireField = value;
            }
        }

        public double MonthHire
        {
            get
            {
                return this.monthHireField;
            }
            set
            {
                this.monthHireField = value;
            }
        }

        public double MonthLimit
        {
            get
            {
                return this.monthLimitField;
            }
            set
            {
                this.monthLimitField = value;
            }
        }

        public double MonthExceedDistanceCharge
        {
            get
            {
                return this.monthExceedDistanceChargeField;
            }
            set
            {
                this.monthExceedDistanceChargeField = value;
            }
        }

        public double MonthOverTime1Charge
        {
            get
            {
                return this.monthOverTime1ChargeField;
            }
            set
            {
                this.monthOverTime1ChargeField = value;
            }
        }

        public double MonthOverTime2Charge
        {
            get
            {
                return this.monthOverTime2ChargeField;
            }
            set
            {
                this.monthOverTime2ChargeField = value;
            }
        }

        public double MonthOverTime3Charge
        {
            get
            {
                return this.monthOverTime3ChargeField;
            }
            set
            {
                this.monthOverTime3ChargeField = value;
            }
        }

        public int CarLevelID
        {
            get
            {
                return this.carLevelIDField;
            }
            set
            {
                this.carLevelIDField = value;
            }
        }

        public string ImagePath
        {
            get
            {
                return this.imagePathField;
            }
            set
            {
                this.imagePathField = value;
            }
        }

        public int RepairYear
        {
            get
            {
                return this.repairYearField;
            }
            set
            {
                this.repairYearField = value;
            }
        }

        public double RepairMileage
        {
            get
            {
                return this.repairMileageField;
            }
            set
            {
                this.repairMileageField = value;
            }
        }

        public double InMaintenanceMileageInterval
        {
            get
            {
                return this.inMaintenanceMileageIntervalField;
            }
            set
            {
                this.inMaintenanceMileageIntervalField = value;
            }
        }

        public double OutMaintenanceMileageInterval
        {
            get
            {
                return this.outMaintenanceMileageIntervalField;
            }
            set
            {
                this.outMaintenanceMileageIntervalField = value;
            }
        }

        public double OutOperatingMileage
        {
            get
            {
                return this.outOperatingMileageField;
            }
            set
            {
                this.outOperatingMileageField = value;
            }
        }

        public int OutOperatingYear
        {
            get
            {
                return this.outOperatingYearField;
            }
            set
            {
                this.outOperatingYearField = value;
            }
        }

        public int CoachCount
        {
            get
            {
                return this.coachCountField;
            }
            set
            {
                this.coachCountField = value;
            }
        }

        public string CoachCountName
        {
            get
            {
                return this.coachCountNameField;
            }
            set
            {
                this.coachCountNameField = value;
            }
        }

        public int AddOperatorID
        {
            get
            {
                return this.addOperatorIDField;
            }
            set
            {
                this.addOperatorIDField = value;
            }
        }

        public System.DateTime AddDate
        {
            get
            {
                return this.addDateField;
            }
            set
            {
                this.addDateField = value;
            }
        }

        public int ModifyOperatorID
        {
            get
            {
                return this.modifyOperatorIDField;
            }
            set
            {
                this.modifyOperatorIDField = value;
            }
        }

        public System.DateTime ModifyDate
        {
            get
            {
                return this.modifyDateField;
            }
            set
            {
                this.modifyDateField = value;
            }
        }

        public bool IsStart
        {
            get
            {
                return this.isStartField;
            }
            set
            {
                this.isStartField = value;
            }
        }

        public string CarLevelName
        {
            get
            {
                return this.carLevelNameField;
            }
            set
            {
                this.carLevelNameField = value;
            }
        }
    }
}
