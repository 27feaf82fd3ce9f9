using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace FMProXml.fmx201701
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Field : FieldBase
    {
        public bool IsModifiedOrNew()
        {
            if (this.Harvests.Where(o => o.insert == true || o.update == true).Count() > 0)
                return true;
            if (this.ObservationsOther.Where(o => o.insert == true || o.update == true).Count() > 0)
                return true;
            if (this.ObservationsPest.Where(o => o.insert == true || o.update == true).Count() > 0)
                return true;
            if (this.ObservationsSoilTest.Where(o => o.insert == true || o.update == true).Count() > 0)
                return true;
            if (this.ObservationsWeather.Where(o => o.insert == true || o.update == true).Count() > 0)
                return true;
            if (this.Operations.Where(o => o.insert == true || o.update == true).Count() > 0)
                return true;

            return false; 
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Environment
    {
        private System.Nullable<decimal> airTemperatureField;

        private AnyTemperature airTemperatureUnitField;

        private System.Nullable<decimal> relativeHumidityField;

        private System.Nullable<decimal> windSpeedField;

        private AnySpeed windSpeedUnitField;

        private string windDirectionField;

        private System.Nullable<decimal> soilTemperatureField;

        private AnyTemperature soilTemperatureUnitField;

        private System.Nullable<decimal> soilMoistureField;

        private System.Nullable<decimal> soilMoistureDepthField;

        private AnyDistance soilMoistureDepthUnitField;

        private string soilConditionsField;

        private string notesField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> AirTemperature {
            get {
                return this.airTemperatureField;
            }
            set {
                this.airTemperatureField = value;
            }
        }

        /// <remarks/>
        public AnyTemperature AirTemperatureUnit {
            get {
                return this.airTemperatureUnitField;
            }
            set {
                this.airTemperatureUnitField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> RelativeHumidity {
            get {
                return this.relativeHumidityField;
            }
            set {
                this.relativeHumidityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> WindSpeed {
            get {
                return this.windSpeedField;
            }
            set {
                this.windSpeedField = value;
            }
        }

        /// <remarks/>
        public AnySpeed WindSpeedUnit {
            get {
                return this.windSpeedUnitField;
            }
            set {
                this.windSpeedUnitField = value;
            }
        }

        /// <remarks/>
        public string WindDirection {
            get {
                return this.windDirectionField;
            }
            set {
                this.windDirectionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> SoilTemperature {
            get {
                return this.soilTemperatureField;
            }
            set {
                this.soilTemperatureField = value;
            }
        }

        /// <remarks/>
        public AnyTemperature SoilTemperatureUnit {
            get {
                return this.soilTemperatureUnitField;
            }
            set {
                this.soilTemperatureUnitField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> SoilMoisture {
            get {
                return this.soilMoistureField;
            }
            set {
                this.soilMoistureField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> SoilMoistureDepth {
            get {
                return this.soilMoistureDepthField;
            }
            set {
                this.soilMoistureDepthField = value;
            }
        }

        /// <remarks/>
        public AnyDistance SoilMoistureDepthUnit {
            get {
                return this.soilMoistureDepthUnitField;
            }
            set {
                this.soilMoistureDepthUnitField = value;
            }
        }

        /// <remarks/>
        public string SoilConditions {
            get {
                return this.soilConditionsField;
            }
            set {
                this.soilConditionsField = value;
            }
        }

        /// <remarks/>
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }

        public bool Empty()
        {
            return AirTemperature == null &&
            RelativeHumidity == null &&
            SoilConditions == null &&
            SoilMoistureDepth == null &&
            SoilTemperature == null &&
            WindDirection == null &&
            WindSpeed == null;
        }
    }
}
