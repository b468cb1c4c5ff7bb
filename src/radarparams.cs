/*
 * AdminParams holds a radar configuration record that is parsed from a "#config" reply and written
 * back as a "#set_config" command line. Its public properties wrap the private fields one for one,
 * and their Category and DisplayName attributes group and label them when shown in a property
 * grid. Target holds one detection's direction, speed and level, and orders detections by speed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace NorreRen
{
    public struct AdminParams
    {
        byte agcGainThld_H;
        byte agcGainThld_L;
        byte radarLPF_CUT;
        uint noiseTHLD;
        float targetSpeed_dQ;
        float targetLevel_dQ;
        uint targetMaxWeight;
        uint targetMinValidDet;
        uint targetMaxMissing;
        uint targetTimeLimit;
        uint targetMaxTime;
        uint targetSpeedAvg;
        uint cosineCorrectionAngle;
        uint minimumCutoffSpeed;

        /// <summary>
        /// Anything not starting with "#config" is ignored and leaves the fields unchanged.
        /// Otherwise only the text between the first and second colon is used, split on ';'. At
        /// least twelve fields are required, or indexing throws, and a non-numeric field makes
        /// Parse throw.
        /// </summary>
        public void FromResponse(string response)
        {
            if (!response.StartsWith("#config"))
                return;
            string[] a = response.Split(":".ToCharArray());
            a = a[1].Split(";".ToCharArray());
            agcGainThld_H = byte.Parse(a[0]);
            agcGainThld_L = byte.Parse(a[1]);
            radarLPF_CUT = byte.Parse(a[2]);
            noiseTHLD = uint.Parse(a[3]);
            // Speed and level travel as whole thousandths, so a wire value of 1500 becomes 1.5f.
            targetSpeed_dQ = uint.Parse(a[4]) / 1000.0f;
            targetLevel_dQ = uint.Parse(a[5]) / 1000.0f;
            targetMaxWeight = uint.Parse(a[6]);
            targetMinValidDet = uint.Parse(a[7]);
            targetMaxMissing = uint.Parse(a[8]);
            targetTimeLimit = uint.Parse(a[9]);
            targetMaxTime = uint.Parse(a[10]);
            targetSpeedAvg = uint.Parse(a[11]);

            // The last two fields are optional. When a shorter reply omits them, the values from
            // earlier parsing are kept, or zero on a fresh struct.
            if (a.Length > 12)
                cosineCorrectionAngle = uint.Parse(a[12]);
            if (a.Length > 13)
                minimumCutoffSpeed = uint.Parse(a[13]);
        }

        /// <summary>
        /// Builds one CRLF-framed line carrying all fourteen fields, in the same order FromResponse
        /// reads them. The D3/D4/D5 formats only pad with zeros to a minimum width, so a noiseTHLD
        /// of 7 is sent as "0007", while larger values simply print more digits.
        /// </summary>
        public string ToRequest()
        {
            string request =  "\r\n#set_config=" + agcGainThld_H.ToString("D3") + ";" + agcGainThld_L.ToString("D3") + ";" + radarLPF_CUT.ToString("D3")+";";
            // Converting back to thousandths rounds to the nearest one, so a float just below a
            // whole thousandth keeps its value.
            request +=  noiseTHLD.ToString("D4") + ";" + ((uint)Math.Round(targetSpeed_dQ * 1000.0f)).ToString("D5") + ";" + ((uint)Math.Round(targetLevel_dQ * 1000.0f)).ToString("D5") + ";" + targetMaxWeight.ToString("D4") + ";";
            // The two optional fields are always sent, even if the last reply did not contain
            // them. For example, a cosineCorrectionAngle of 12 is written as "0012".
            request += targetMinValidDet.ToString("D3") +";"+ targetMaxMissing.ToString("D4")+";"+ targetTimeLimit.ToString("D4") + ";" + targetMaxTime.ToString("D4") + ";" + targetSpeedAvg.ToString("D4")+";" + cosineCorrectionAngle.ToString("D4") +";"+ minimumCutoffSpeed.ToString("D4") + "\r\n";
            return request;

        }

        /// <summary>
        /// The setters store values without any range check. RefreshProperties.Repaint makes a
        /// bound property grid redraw after each edit.
        /// </summary>
        [Category("Settings"), DisplayName("AGC Gain Treshold High"), RefreshProperties(RefreshProperties.Repaint)]
        public byte AgcGainThld_H
        {
            get { return agcGainThld_H; }
            set { agcGainThld_H = value; }
        }

        [Category("Settings"), DisplayName("AGC Gain Treshold Low"), RefreshProperties(RefreshProperties.Repaint)]
        public byte AgcGainThld_L
        {
            get { return agcGainThld_L; }
            set { agcGainThld_L = value; }
        }

        [Category("Settings"), DisplayName("Radar LPF Cut"), RefreshProperties(RefreshProperties.Repaint)]
        public byte RadarLPF_CUT
        {
            get { return radarLPF_CUT; }
            set { radarLPF_CUT = value; }
        }

        [Category("Settings"), DisplayName("Noise Treshold"), RefreshProperties(RefreshProperties.Repaint)]
        public uint NoiseTHLD
        {
            get { return noiseTHLD; }
            set { noiseTHLD = value; }
        }

        /// <summary>
        /// This value is in whole units, and ToRequest scales it back by 1000, so 1.5 goes out as
        /// "01500".
        /// </summary>
        [Category("Settings"), DisplayName("Target Speed dQ"), RefreshProperties(RefreshProperties.Repaint)]
        public float TargetSpeed_dQ
        {
            get { return targetSpeed_dQ; }
            set { targetSpeed_dQ = value; }
        }

        [Category("Settings"), DisplayName("Target Level dQ"), RefreshProperties(RefreshProperties.Repaint)]
        public float TargetLevel_dQ
        {
            get { return targetLevel_dQ; }
            set { targetLevel_dQ = value; }
        }

        [Category("Settings"), DisplayName("Target Max Weight"), RefreshProperties(RefreshProperties.Repaint)]
        public uint TargetMaxWeight
        {
            get { return targetMaxWeight; }
            set { targetMaxWeight = value; }
        }

        [Category("Settings"), DisplayName("Target Min Valid Det"), RefreshProperties(RefreshProperties.Repaint)]
        public uint TargetMinValidDet
        {
            get { return targetMinValidDet; }
            set { targetMinValidDet = value; }
        }

        [Category("Settings"), DisplayName("Target Max Missing"), RefreshProperties(RefreshProperties.Repaint)]
        public uint TargetMaxMissing
        {
            get { return targetMaxMissing; }
            set { targetMaxMissing = value; }
        }

        [Category("Settings"), DisplayName("Target Time Limit"), RefreshProperties(RefreshProperties.Repaint)]
        public uint TargetTimeLimit
        {
            get { return targetTimeLimit; }
            set { targetTimeLimit = value; }
        }

        [Category("Settings"), DisplayName("Target Max Time"), RefreshProperties(RefreshProperties.Repaint)]
        public uint TargetMaxTime
        {
            get { return targetMaxTime; }
            set { targetMaxTime = value; }
        }

        [Category("Settings"), DisplayName("Target Speed Avg"), RefreshProperties(RefreshProperties.Repaint)]
        public uint TargetSpeedAvg
        {
            get { return targetSpeedAvg; }
            set { targetSpeedAvg = value; }
        }

        [Category("Settings"), DisplayName("Cosine Correction Angle"), RefreshProperties(RefreshProperties.Repaint)]
        public uint CosineCorrectionAngle
        {
            get { return cosineCorrectionAngle; }
            set { cosineCorrectionAngle = value; }
        }

        /// <summary>
        /// Sent and parsed as the fourteenth field, which is the last one.
        /// </summary>
        [Category("Settings"), DisplayName("ASCII-V Min. Speed"), RefreshProperties(RefreshProperties.Repaint)]
        public uint MinimumCutoffSpeed
        {
            get { return minimumCutoffSpeed; }
            set { minimumCutoffSpeed = value; }
        }
    }


    /// <summary>
    /// CompareTo returns the other target's speed minus this one's, so sorting puts faster targets
    /// first. For example, with this speed 30 and the other speed 50 the result is 20, which places
    /// this target after the faster one. Against null it returns 1, and a non-Target argument makes
    /// the cast throw.
    /// </summary>
    public class Target: IComparable
    {
        public int dir;
        public int speed;
        public int level;
        public int CompareTo(object o)
        {
            if(o == null)
                return 1;
            Target t = (Target)o;
            return t.speed - speed;
        }
    }
}
