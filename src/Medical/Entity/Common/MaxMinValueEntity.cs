// A scoring band: values of ValueType between MinValue and MaxValue score Result.
namespace Medical.Entity.Common
{
    public class MaxMinValueEntity
    {
        public MaxMinValueEntity()
        {
            MinValue = double.MinValue;
            MaxValue = double.MaxValue;
        }

        public double MinValue { get; set; }
        public double MaxValue { get; set; }
        public int Result { get; set; }
        public string ValueType { get; set; }
        /// <summary>边界值同时落在两段时以此段为准</summary>
        public bool IsEqual { get; set; }
    }
}
