/*
 * Plain data holder with eight read/write properties, each backed by its own private field. It has
 * no validation or logic, so an unset int property reads 0 and an unset string reads null. Callers
 * fill and read the values directly, and the class places no order or rules on those calls.
 */
namespace Medical.Resident.Inpatient
{
    public class ZS_BLQZTX
    {
        private int _ZYID00;

        public int ZYID00
        {
            get { return _ZYID00; }
            set { _ZYID00 = value; }
        }
        private string _BRXM00;

        public string BRXM00
        {
            get { return _BRXM00; }
            set { _BRXM00 = value; }
        }
        private string _BRCH00;

        public string BRCH00
        {
            get { return _BRCH00; }
            set { _BRCH00 = value; }
        }
        private int _WSID00;

        public int WSID00
        {
            get { return _WSID00; }
            set { _WSID00 = value; }
        }
        private int _ZDQZYS;

        public int ZDQZYS
        {
            get { return _ZDQZYS; }
            set { _ZDQZYS = value; }
        }
        private string _QZYSXM;

        public string QZYSXM
        {
            get { return _QZYSXM; }
            set { _QZYSXM = value; }
        }
        private string _WSMC00;

        public string WSMC00
        {
            get { return _WSMC00; }
            set { _WSMC00 = value; }
        }
        private string _BLXMBH;

        public string BLXMBH
        {
            get { return _BLXMBH; }
            set { _BLXMBH = value; }
        }

    }
}
