/*
 * A persistent value and cost for one date, tied to one MeterReading; the pivot form and the chart
 * sum Value by date and by that reading's meter.
 */
using System;
using DevExpress.Xpo;

namespace Forbruk.Data {
    public class MeterReadingAccumulated : XPObject {
        DateTime _Date;
        double _Value;
        decimal _Cost;
        MeterReading _MeterReading;

        public MeterReadingAccumulated(Session session)
            : base(session) {
        }

        public DateTime Date {
            get { return _Date; }
            set { SetPropertyValue("Date", ref _Date, value); }
        }

        public double Value {
            get { return _Value; }
            set { SetPropertyValue("Value", ref _Value, value); }
        }

        public decimal Cost {
            get { return _Cost; }
            set { SetPropertyValue("Cost", ref _Cost, value); }
        }

        /// <summary>
        /// Pairs with the MeterReading member that carries the same association name; the chart
        /// leaves out records whose reading has no meter.
        /// </summary>
        [Association("MeterReading-Accumulated")]
        public MeterReading MeterReading {
            get { return _MeterReading; }
            set { SetPropertyValue("MeterReading", ref _MeterReading, value); }
        }
    }
}
