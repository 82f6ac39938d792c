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
    public class DEVoiture : DataEntityBase
    {
        private int voitureIDField;

        private int modelIDField;

        private string shopSignField;

        private double buyPriceField;

        private int colorField;

        private string dealerNameField;

        private System.DateTime firstSignDateField;

        private int earlyMileageField;

        private int steamMileageField;

        private System.DateTime buyTimeField;

        private string engineNoField;

        private string bodyNoField;

        private string steamCardNoField;

        private string roadCardNoField;

        private string safetyCardNoField;

        private string sparePartsField;

        private string spareToolsField;

        private int statusField;

        private string currentPlaceField;

        private string currentLongitudeField;

        private string currentLatitudeField;

        private int attachStoreIDField;

        private int tyreOneNoField;

        private int tyreTwoNoField;

        private int tyreThreeNoField;

        private int tyreFourNoField;

        private int spareWheelNoField;

        private string transitLicenceNoField;

        private string useTaxLicenceNoField;

        private string followDataField;

        private string gPSTerminalNoField;

        private string memoField;

        private int currentStoreIDField;

        private string voitureImageField;

        private System.DateTime lastReturnTimeField;

        private double oilVolumeField;

        private double currentOilField;

        private string sIMNoField;

        private int registerCityIDField;

        private int registerCompanyIDField;

        private int attachCityIDField;

        private System.DateTime firstRegisterDateField;

        private bool isStockOutField;

        private int currentCityIDField;

        private int newVoitureQualityIDField;

        private System.DateTime requestHandVoitureDateField;

        private int handPeriodIDField;

        private double localFranchiserChargeField;

        private double firstSignChargeField;

        private int invoiceCheckOutIDField;

        private double factFavourableRateField;

        private System.DateTime factHandVoitureDateField;

        private int franchiserIDField;

        private int freeWindStatusIDField;

        private int voitureUsePropertyIDField;

        private string motorcycleRegisterCertificateField;

        private int detailModelIDField;

        private string roadTrafficCertificateField;

        private int transmissionTypeIDField;

        private double purchaseRateChargeField;

        private double licensePlateChargeField;

        private System.DateTime inServiceDateField;

        private System.DateTime outServiceDateField;

        private System.DateTime signDateField;

        private System.DateTime stockOutDateField;

        private string getCarFranchiserNameField;

        private string spareWheelField;

        private string toolField;

        private string fireExtinguisherField;

        private string faultWarningSignField;

        private int serviceMothsField;

        private System.DateTime carGuaranteeEndDateField;

        private double carGuaranteeEndMileageField;

        private System.DateTime drivingLicenseAnnualExaminationDateField;

        private System.DateTime taxiLicenseDateField;

        private System.DateTime vehicleAndVesselUseTaxBuyDateField;

        private System.DateTime ecoLabelExaminationDateField;

        private System.DateTime commercialLinesDateField;

        private System.DateTime compulsoryTPLDateField;

        private int initOilField;

        private System.DateTime toStatusTimeField;

        private bool isActingDriveField;

        private System.DateTime stockInDateField;

        private int peccancysProcessTypeIDField;

        private int addOperatorIDField;

        private System.DateTime addTimeField;

        private int modifyOperatorIDField;

        private System.DateTime modifyTimeField;

        private int propertyIDField;

        private int locationCarBarnIDField;

        public int VoitureID
        {
            get
            {
                return this.voitureIDField;
            }
            set
            {
                this.voitureIDField = value;
            }
        }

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

        public string ShopSign
        {
            get
            {
                return this.shopSignField;
            }
            set
            {
                this.shopSignField = value;
            }
        }

        public double BuyPrice
        {
            get
            {
                return this.buyPriceField;
            }
            set
            {
                this.buyPriceField = value;
            }
        }

        public int Color
        {
            get
            {
                return this.colorField;
            }
            set
            {
                this.colorField = value;
            }
        }

        public string DealerName
        {
            get
            {
                return this.dealerNameField;
            }
            set
            {
                this.dealerNameField = value;
            }
        }

        public System.DateTime FirstSignDate
        {
            get
            {
                return this.firstSignDateField;
            }
            set
            {
                this.firstSignDateField = value;
            }
        }

        public int EarlyMileage
        {
            get
            {
                return this.earlyMileageField;
            }
            set
            {
                this.earlyMileageField = value;
            }
        }

        public int SteamMileage
        {
            get
            {
                return this.steamMileageField;
            }
            set
            {
                this.steamMileageField = value;
            }
        }

        public System.DateTime BuyTime
        {
            get
            {
                return this.buyTimeField;
            }
            set
            {
                this.buyTimeField = value;
            }
        }

        public string EngineNo
        {
            get
            {
                return this.engineNoField;
            }
            set
            {
                this.engineNoField = value;
            }
        }

        public string BodyNo
        {
            get
            {
                return this.bodyNoField;
            }
            set
            {
                this.bodyNoField = value;
            }
        }

        public string SteamCardNo
        {
            get
            {
                return this.steamCardNoField;
            }
            set
            {
                this.steamCardNoField = value;
            }
        }

        public string RoadCardNo
        {
            get
            {
                return this.roadCardNoField;
            }
            set
            {
                this.roadCardNoField = value;
            }
        }

        public string SafetyCardNo
        {
            get
            {
                return this.safetyCardNoField;
            }
            set
            {
                this.safetyCardNoField = value;
            }
        }

        public string SpareParts
        {
            get
            {
                return this.sparePartsField;
            }
            set
            {
                this.sparePartsField = value;
            }
        }

        public string SpareTools
        {
            get
            {
                return this.spareToolsField;
            }
            set
            {
                this.spareToolsField = value;
            }
        }

        public int Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        public string CurrentPlace
        {
            get
            {
                return this.currentPlaceField;
            }
            set
            {
                this.currentPlaceField = value;
            }
        }

        public string CurrentLongitude
        {
            get
            {
                return this.currentLongitudeField;
            }
            set
            {
                this.currentLongitudeField = value;
            }
        }

        public string CurrentLatitude
        {
            get
            {
                return this.currentLatitudeField;
            }
            set
            {
                this.currentLatitudeField = value;
            }
        }

        public int AttachStoreID
        {
            get
            {
                return this.attachStoreIDField;
            }
            set
            {
                this.attachStoreIDField = value;
            }
        }

        public int TyreOneNo
        {
            get
            {
                return this.tyreOneNoField;
            }
            set
            {
                this.tyreOneNoField = value;
            }
        }

        public int TyreTwoNo
        {
            get
            {
                return this.tyreTwoNoField;
            }
            set
            {
                this.tyreTwoNoField = value;
            }
        }

        public int TyreThreeNo
        {
            get
            {
                return this.tyreThreeNoField;
            }
            set
            {
                this.tyreThreeNoField = value;
            }
        }

        public int TyreFourNo
        {
            get
            {
                return this.tyreFourNoField;
            }
            set
            {
                this.tyreFourNoField = value;
            }
        }

        public int SpareWheelNo
        {
            get
            {
                return this.spareWheelNoField;
            }
            set
            {
                this.spareWheelNoField = value;
            }
        }

        public string TransitLicenceNo
        {
            get
            {
                return this.transitLicenceNoField;
            }
            set
            {
                this.transitLicenceNoField = value;
            }
        }

        public string UseTaxLicenceNo
        {
            get
            {
                return this.useTaxLicenceNoField;
            }
            set
            {
                this.useTaxLicenceNoField = value;
            }
        }

        public string FollowData
        {
            get
            {
                return this.followDataField;
            }
            set
            {
                this.followDataField = value;
            }
        }

        public string GPSTerminalNo
        {
            get
            {
                return this.gPSTerminalNoField;
            }
            set
            {
                this.gPSTerminalNoField = value;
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

        public int CurrentStoreID
        {
            get
            {
                return this.currentStoreIDField;
            }
            set
            {
                this.currentStoreIDField = value;
            }
        }

        public string VoitureImage
        {
            get
            {
                return this.voitureImageField;
            }
            set
            {
                this.voitureImageField = value;
            }
        }

        public System.DateTime LastReturnTime
        {
            get
            {
                return this.lastReturnTimeField;
            }
            set
            {
                this.lastReturnTimeField = value;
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

        public double CurrentOil
        {
            get
            {
                return this.currentOilField;
            }
            set
            {
                this.currentOilField = value;
            }
        }

        public string SIMNo
        {
            get
            {
                return this.sIMNoField;
            }
            set
            {
                this.sIMNoField = value;
            }
        }

        public int RegisterCityID
        {
            get
            {
                return this.registerCityIDField;
            }
            set
            {
                this.registerCityIDField = value;
            }
        }

        public int RegisterCompanyID
        {
            get
            {
                return this.registerCompanyIDField;
            }
            set
            {
                this.registerCompanyIDField = value;
            }
        }

        public int AttachCityID
        {
            get
            {
                return this.attachCityIDField;
            }
            set
            {
                this.attachCityIDField = value;
            }
        }

        public System.DateTime FirstRegisterDate
        {
            get
            {
                return this.firstRegisterDateField;
            }
            set
            {
                this.firstRegisterDateField = value;
            }
        }

        public bool IsStockOut
        {
            get
            {
                return this.isStockOutField;
            }
            set
            {
                this.isStockOutField = value;
            }
        }

        public int CurrentCityID
        {
            get
            {
                return this.currentCityIDField;
            }
            set
            {
                this.currentCityIDField = value;
            }
        }

        public int NewVoitureQualityID
        {
            get
            {
                return this.newVoitureQualityIDField;
            }
            set
            {
                this.newVoitureQualityIDField = value;
            }
        }

        public System.DateTime RequestHandVoitureDate
        {
            get
            {
                return this.requestHandVoitureDateField;
            }
            set
            {
                this.requestHandVoitureDateField = value;
            }
        }

        public int HandPeriodID
        {
            get
            {
                return this.handPeriodIDField;
            }
            set
            {
                this.handPeriodIDField = value;
            }
        }

        public double LocalFranchiserCharge
        {
            get
            {
                return this.localFranchiserChargeField;
            }
            set
            {
                this.localFranchiserChargeField = value;
            }
        }

        public double FirstSignCharge
        {
            get
            {
                return this.firstSignChargeField;
            }
            set
            {
                this.firstSignChargeField = value;
            }
        }

        public int InvoiceCheckOutID
        {
            get
            {
                return this.invoiceCheckOutIDField;
            }
            set
            {
                this.invoiceCheckOutIDField = value;
            }
        }

        public double FactFavourableRate
        {
            get
            {
                return this.factFavourableRateField;
            }
            set
            {
                this.factFavourableRateField = value;
            }
        }

        public System.DateTime FactHandVoitureDate
        {
            get
            {
                return this.factHandVoitureDateField;
            }
            set
            {
                this.factHandVoitureDateField = value;
            }
        }

        public int FranchiserID
        {
            get
            {
                return this.franchiserIDField;
            }
            set
            {
                this.franchiserIDField = value;
            }
        }

        public int FreeWindStatusID
        {
            get
            {
                return this.freeWindStatusIDField;
            }
            set
            {
                this.freeWindStatusIDField = value;
            }
        }

        public int VoitureUsePropertyID
        {
            get
            {
                return this.voitureUsePropertyIDField;
            }
            set
            {
                this.voitureUsePropertyIDField = value;
            }
        }

        public string MotorcycleRegisterCertificate
        {
            get
            {
                return this.motorcycleRegisterCertificateField;
            }
            set
            {
                this.motorcycleRegisterCertificateField = value;
            }
        }

        public int DetailModelID
        {
            get
            {
                return this.detailModelIDField;
            }
            set
            {
                this.detailModelIDField = value;
            }
        }

        public string RoadTrafficCertificate
        {
            get
            {
                return this.roadTrafficCertificateField;
            }
            set
            {
                this.roadTrafficCertificateField = value;
            }
        }

        public int TransmissionTypeID
        {
            get
            {
                return this.transmissionTypeIDField;
            }
            set
            {
                this.transmissionTypeIDField = value;
            }
        }

        public double PurchaseRateCharge
        {
            get
            {
                return this.purchaseRateChargeField;
            }
            set
            {
                this.purchaseRateChargeField = value;
            }
        }

        public double LicensePlateCharge
        {
            get
            {
                return this.licensePlateChargeField;
            }
            set
            {
                this.licensePlateChargeField = value;
            }
        }

        public System.DateTime InServiceDate
        {
            get
            {
                return this.inServiceDateField;
            }
            set
            {
                this.inServiceDateField = value;
            }
        }

        public System.DateTime OutServiceDate
        {
            get
            {
                return this.outServiceDateField;
            }
            set
            {
                this.outServiceDateField = value;
            }
        }

        public System.DateTime SignDate
        {
            get
            {
                return this.signDateField;
            }
            set
            {
                this.signDateField = value;
            }
        }

        public System.DateTime StockOutDate
        {
            get
            {
                return this.stockOutDateField;
            }
            set
            {
                this.stockOutDateField = value;
            }
        }

        public string GetCarFranchiserName
        {
            get
            {
                return this.getCarFranchiserNameField;
            }
            set
            {
                this.getCarFranchiserNameField = value;
            }
        }

        public string SpareWheel
        {
            get
            {
                return this.spareWheelField;
            }
            set
            {
                this.spareWheelField = value;
            }
        }

        public string Tool
        {
            get
            {
                return this.toolField;
            }
            set
            {
                this.toolField = value;
            }
        }

        public string FireExtinguisher
        {
            get
            {
                return this.fireExtinguisherField;
            }
            set
            {
                this.fireExtinguisherField = value;
            }
        }

        public string FaultWarningSign
        {
            get
            {
                return this.faultWarningSignField;
            }
            set
            {
                this.faultWarningSignField = value;
            }
        }

        public int ServiceMoths
        {
            get
            {
                return this.serviceMothsField;
            }
            set
            {
                this.serviceMothsField = value;
            }
        }

        public System.DateTime CarGuaranteeEndDate
        {
            get
            {
                return this.carGuaranteeEndDateField;
            }
            set
            {
                this.carGuaranteeEndDateField = value;
            }
        }

        public double CarGuaranteeEndMileage
        {
            get
            {
                return this.carGuaranteeEndMileageField;
            }
            set
            {
                this.carGuaranteeEndMileageField = value;
            }
        }

        public System.DateTime DrivingLicenseAnnualExaminationDate
        {
            get
            {
                return this.drivingLicenseAnnualExaminationDateField;
            }
            set
            {
                this.drivingLicenseAnnualExaminationDateField = value;
            }
        }

        public System.DateTime TaxiLicenseDate
        {
            get
            {
                return this.taxiLicenseDateField;
            }
            set
            {
                this.taxiLicenseDateField = value;
            }
        }

        public System.DateTime VehicleAndVesselUseTaxBuyDate
        {
            get
            {
                return this.vehicleAndVesselUseTaxBuyDateField;
            }
            set
            {
                this.vehicleAndVesselUseTaxBuyDateField = value;
            }
        }

        public System.DateTime EcoLabelExaminationDate
        {
            get
            {
                return this.ecoLabelExaminationDateField;
            }
            set
            {
                this.ecoLabelExaminationDateField = value;
            }
        }

        public System.DateTime CommercialLinesDate
        {
            get
            {
                return this.commercialLinesDateField;
            }
            set
            {
                this.commercialLinesDateField = value;
            }
        }

        public System.DateTime CompulsoryTPLDate
        {
            get
            {
                return this.compulsoryTPLDateField;
            }
            set
            {
                this.compulsoryTPLDateField = value;
            }
        }

        public int InitOil
        {
            get
            {
                return this.initOilField;
            }
            set
            {
                this.initOilField = value;
            }
        }

        public System.DateTime ToStatusTime
        {
            get
            {
                return this.toStatusTimeField;
            }
            set
            {
                this.toStatusTimeField = value;
            }
        }

        public bool IsActingDrive
        {
            get
            {
                return this.isActingDriveField;
            }
            set
            {
                this.isActingDriveField = value;
            }
        }

        public System.DateTime StockInDate
        {
            get
            {
                return this.stockInDateField;
            }
            set
            {
                this.stockInDateField = value;
            }
        }

        public int PeccancysProcessTypeID
        {
            get
            {
                return this.peccancysProcessTypeIDField;
            }
            set
            {
                this.peccancysProcessTypeIDField = value;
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

        public System.DateTime AddTime
        {
            get
            {
                return this.addTimeField;
            }
            set
            {
                this.addTimeField = value;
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

        public System.DateTime ModifyTime
        {
            get
            {
                return this.modifyTimeField;
            }
            set
            {
                this.modifyTimeField = value;
            }
        }

        public int PropertyID
        {
            get
            {
                return this.propertyIDField;
            }
            set
            {
                this.propertyIDField = value;
            }
        }

        public int LocationCarBarnID
        {
            get
            {
                return this.locationCarBarnIDField;
            }
            set
            {
                this.locationCarBarnIDField = value;
            }
        }
    }
}
