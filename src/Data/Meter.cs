/*
 * A persistent meter with a name, an initial value and a start date, together with the readings
 * that point to it through the Meter-Readings association.
 */
using System;
using DevExpress.Xpo;

namespace Forbruk.Data {
    public class Meter : XPObject {
        string _Name;
        int _InitialValue;
        DateTime _StartDate;

        public Meter(Session session)
            : base(session) {
        }

        /// <summary>
        /// XPO calls this only for a newly created object, not for one loaded from storage, so a
        /// new meter starts today and a loaded meter keeps its saved date.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
            StartDate = DateTime.Today;
        }

        public string Name {
            get { return _Name; }
            set { SetPropertyValue("Name", ref _Name, value); }
        }

        public int InitialValue {
            get { return _InitialValue; }
            set { SetPropertyValue("InitialValue", ref _InitialValue, value); }
        }

        public DateTime StartDate {
            get { return _StartDate; }
            set { SetPropertyValue("StartDate", ref _StartDate, value); }
        }

        /// <summary>
        /// Holds the MeterReading objects whose property with the same association name refers to
        /// this meter.
        /// </summary>
        [Association("Meter-Readings")]
        public XPCollection<MeterReading> Readings {
            get { return GetCollection<MeterReading>("Readings"); }
        }
    }
}
