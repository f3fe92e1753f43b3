using System.Linq;

namespace RENTERO
{
    /// <summary>
    /// A struct for storing values from each line of a datalog file.
    /// </summary>
    public struct LogPoint
    {
        public int rpm, tps, iat, pwm, fuel, map, timer1, accel, meth, oiltemp, oilf, waterf, transf, mph,clock, gear, ffpid, e85;
        public double timestamp;

        public decimal boost, dmetarget, dmeboost, ignadv, fuelp, afr, avgign, dmebt, egt, afr2, cps, kr_1, kr_2, kr_3, kr_4, kr_5, kr_6,boost2,trims2;

        /// <summary>
        /// Arguments are matched by position only, and the parameter order does not follow the
        /// field order; for example, egt comes after accel, so each argument must be checked
        /// against the assignments below.
        /// </summary>
        public LogPoint(decimal boost, decimal dmetarget, decimal dmeboost, decimal ignadv, decimal afr, decimal avgign,decimal afr2, decimal cps, decimal kr_1, decimal kr_2, decimal kr_3, decimal kr_4, decimal kr_5, decimal kr_6, int rpm, int tps, int iat, int pwm, int fuel, int map, int clock, double timestamp, int timer1, int accel, decimal egt, int fuelp, int meth, int ffpid, int oiltemp,int gear,int oilf,int waterf,int transf,int e85, decimal boost2, decimal trims2, int mph)
        {
            this.boost = boost;
            this.rpm = rpm;
            this.tps = tps;
            this.iat = iat;
            this.pwm = pwm;
            this.fuel = fuel;
            this.map = map;
            this.clock = clock;
            this.timestamp = timestamp;

            this.dmetarget = dmetarget;
            this.dmeboost = dmeboost;
            this.timer1 = timer1;
            this.accel = accel;
            // fuelp is taken as an int, and it widens to decimal without loss, so the field always
            // holds a whole number.
            this.fuelp = fuelp;
            this.ignadv = ignadv;
            this.afr = afr;
            this.avgign = avgign;
            this.egt = egt;
            // dmebt takes the egt argument too, so the two always hold the same value here.
            this.dmebt = egt;
            this.meth = meth;
            this.oiltemp = oiltemp;
            this.gear = gear;
            this.ffpid = ffpid;



            this.afr2 = afr2;
            this.cps = cps;
            this.kr_1 = kr_1;
            this.kr_2 = kr_2;           
            this.kr_3 = kr_3;
            this.kr_4 = kr_4;
            this.kr_5 = kr_5;
            this.kr_6 = kr_6;

            this.oilf = oilf;
            this.waterf = waterf;
            this.transf = transf;
            this.e85 = e85;
            this.boost2 = boost2;
            this.trims2 = trims2;
            this.mph = mph;
        }
    }
}
