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
        /// field order; for example, d7 comes after p10 and p11 fills fuelp, so each argument must
        /// be checked against the assignments below.
        /// </summary>
        public LogPoint(decimal d1, decimal d2, decimal d3, decimal d4, decimal d5, decimal d6,decimal d8, decimal d9, decimal d10, decimal d11, decimal d12, decimal d13, decimal d14, decimal d15, int p1, int p2, int p3, int p4, int p5, int p6, int p7, double p8, int p9, int p10, decimal d7, int p11, int p12, int p13, int p14,int p15,int p16,int p17,int p18,int p19, decimal p20, decimal p21, int p22)
        {
            this.boost = d1;
            this.rpm = p1;
            this.tps = p2;
            this.iat = p3;
            this.pwm = p4;
            this.fuel = p5;
            this.map = p6;
            this.clock = p7;
            this.timestamp = p8;

            this.dmetarget = d2;
            this.dmeboost = d3;
            this.timer1 = p9;
            this.accel = p10;
            // p11 is an int, and it widens to decimal without loss, so fuelp always holds a whole
            // number.
            this.fuelp = p11;
            this.ignadv = d4;
            this.afr = d5;
            this.avgign = d6;
            this.egt = d7;
            // egt and dmebt both take d7, so they always hold the same value here.
            this.dmebt = d7;
            this.meth = p12;
            this.oiltemp = p14;
            this.gear = p15;
            this.ffpid = p13;



            this.afr2 = d8;
            this.cps = d9;
            this.kr_1 = d10;
            this.kr_2 = d11;           
            this.kr_3 = d12;
            this.kr_4 = d13;
            this.kr_5 = d14;
            this.kr_6 = d15;

            this.oilf = p16;
            this.waterf = p17;
            this.transf = p18;
            this.e85 = p19;
            // p20 and p21 are decimals even though the other p parameters are ints.
            this.boost2 = p20;
            this.trims2 = p21;
            this.mph = p22;
        }
    }
}
