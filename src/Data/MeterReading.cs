/*
 * Stores one meter reading as a persisted XPO object and spreads its consumption evenly across
 * daily accumulated rows when it is saved. Assigning Meter seeds Value and UnitCost from that
 * meter's newest other reading. Saving compares this reading with the prior one by timestamp,
 * writes one accumulated row per day and sets Increase. TotalCost is derived from Increase and
 * UnitCost, so it is only meaningful after a save.
 */
using System;
using DevExpress.Xpo;
using System.Linq;
using System.Diagnostics;

namespace Forbruk.Data {
    public class MeterReading : XPObject {
        DateTime _Timestamp;
        Meter _Meter;
        int _Value;
        decimal _UnitCost;
        int _Increase;

        public MeterReading(Session session)
            : base(session) {
        }

        public override void AfterConstruction() {
            base.AfterConstruction();
            Timestamp = DateTime.Now;
        }

        public DateTime Timestamp {
            get { return _Timestamp; }
            set { SetPropertyValue("Timestamp", ref _Timestamp, value); }
        }
        [Association("Meter-Readings")]
        public Meter Meter {
            get { return _Meter; }
            set {
                SetPropertyValue<Meter>("Meter", ref _Meter, value);
                // Skipped while XPO loads the object, so stored Value and UnitCost are not
                // overwritten by another reading's values.
                if(IsLoading || Meter == null) return;
                // This reading is excluded because the association may already hold it. The newest
                // other reading, by Timestamp, supplies the defaults, and a meter with no other
                // readings falls back to zero cost and InitialValue.
                MeterReading reading = Meter.Readings.Where(r => r != this).OrderByDescending(r => r.Timestamp).FirstOrDefault();
                UnitCost = reading == null ? 0 : reading.UnitCost;
                Value = reading == null ? Meter.InitialValue : reading.Value;
            }
        }

        public int Value {
            get { return _Value; }
            set { SetPropertyValue("Value", ref _Value, value); }
        }

        public decimal UnitCost {
            get { return _UnitCost; }
            set { SetPropertyValue("UnitCost", ref _UnitCost, value); }
        }

        [PersistentAlias("Increase*UnitCost")]
        public decimal TotalCost {
            get { return Convert.ToDecimal(EvaluateAlias("TotalCost")); }
        }

        public int Increase {
            get { return _Increase; }
            set { SetPropertyValue("Increase", ref _Increase, value); }
        }

        [Aggregated, Association("MeterReading-Accumulated")]
        public XPCollection<MeterReadingAccumulated> Accumulated {
            get { return GetCollection<MeterReadingAccumulated>("Accumulated"); }
        }

        public MeterReading PriorReading {
            // The same meter's latest reading before this one's timestamp.
            get { return new XPQuery<MeterReading>(Session).Where(r => r != this && r.Meter == Meter && r.Timestamp < Timestamp).OrderByDescending(r => r.Timestamp).FirstOrDefault(); }
        }

        protected override void OnSaving() {
            MeterReading priorReading = PriorReading;
            DateTime fromDate;
            if(priorReading != null) {
                fromDate = priorReading.Timestamp;
            } else {
                fromDate = Meter.StartDate;
            }
            // Cuts the time to midnight and then moves to the next day, so the first accumulated
            // day is the day after the prior reading, or after the meter's start date.
            fromDate = fromDate.AddHours(-1 * fromDate.Hour).AddMinutes(-1 * fromDate.Minute).AddSeconds(-1 * fromDate.Second).AddMilliseconds(-1 * fromDate.Millisecond);
            fromDate = fromDate.AddDays(1);
            TimeSpan dateInterval = Timestamp - fromDate;
            int valueIncrease = Value - (priorReading == null ? Meter.InitialValue : priorReading.Value);
            // Example: a prior reading at 14:30 on day 1 with value 100 and this one at 08:00 on
            // day 4 with value 130. fromDate is midnight of day 2 and the interval is 2 days 8
            // hours, rounded up to 3, so days 2, 3 and 4 each get 10. If this reading is at or
            // before fromDate, the loop does not run and no rows are written.
            double dayDivider = Math.Ceiling(dateInterval.TotalDays);
            double perDayIncrease = valueIncrease / dayDivider;
            XPQuery<MeterReadingAccumulated> accums = new XPQuery<MeterReadingAccumulated>(Session);
            for(double i = 0; i < dayDivider; i++) {
                // An existing row for the same date and reading is reused and its value replaced.
                MeterReadingAccumulated accum = accums.Where(a => a.Date == fromDate.AddDays(i) && a.MeterReading == this).FirstOrDefault();
                if(accum == null) {
                    accum = new MeterReadingAccumulated(Session) { Date = fromDate.AddDays(i), Cost = UnitCost, MeterReading = this };
                }
                if(Session.IsNewObject(accum)) {
                    Trace.TraceInformation("Created accumulated reading for {0}", accum.Date);
                }
                accum.Value = perDayIncrease;
            }
            // Queries the prior reading again and uses the same base value as valueIncrease, so
            // TotalCost reflects the change since that reading.
            Increase = PriorReading == null ? Value - Meter.InitialValue : Value - PriorReading.Value;
            base.OnSaving();
        }
    }
}
