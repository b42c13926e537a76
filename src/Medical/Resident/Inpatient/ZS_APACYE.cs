// One APACHE II score sheet, a row of table ZS_APACYE (mapped by CommonHandler.GetModel/Insert and CtrlApache.Update).
namespace Medical.Resident.Inpatient
{
    /// <summary>
    /// Every numeric property here is int?, so each can stay null instead of defaulting to 0, and a
    /// null score is a different value from a score of 0.
    /// </summary>
    public class ZS_APACYE
    {
        public int? Id0000 { get; set; }
        public int? Zyid00 { get; set; }
        /// <summary>
        /// From Tw0000 down to Coidf0, the properties come in pairs: a string property followed by
        /// an int? property, with the string always first.
        /// </summary>
        public string Tw0000 { get; set; }
        public int? Twdf00 { get; set; }
        public string Mmhg00 { get; set; }
        public int? Mmhgdf { get; set; }
        public string Xl0000 { get; set; }
        public int? Xldf00 { get; set; }
        public string Hxpl00 { get; set; }
        public int? Hlpldf { get; set; }
        public string Ado200 { get; set; }
        public int? Ado2df { get; set; }
        public string Pao200 { get; set; }
        public int? Pao2df { get; set; }
        public string Hco300 { get; set; }
        public int? Hco3df { get; set; }
        public string Dmxyph { get; set; }
        public int? Dmxydf { get; set; }
        public string Serums { get; set; }
        public int? Sersdf { get; set; }
        public string Serump { get; set; }
        public int? Serpdf { get; set; }
        public string Sc0000 { get; set; }
        public int? Sc00df { get; set; }
        public string Sc0100 { get; set; }
        public int? Sc01df { get; set; }
        public string Ht0000 { get; set; }
        public int? Htdf00 { get; set; }
        public string Wbc000 { get; set; }
        public int? Wbcdf0 { get; set; }
        public string Gcs000 { get; set; }
        public int? Gcsdf0 { get; set; }
        public string Age000 { get; set; }
        public int? Agedf0 { get; set; }
        public string Coi000 { get; set; }
        public int? Coidf0 { get; set; }
        /// <summary>
        /// Apadf0 is the only int? property with no string before it. The three strings after it
        /// have no int? partner.
        /// </summary>
        public int? Apadf0 { get; set; }
        public string Dcw000 { get; set; }
        public string Pdr000 { get; set; }
        public string Pdra00 { get; set; }
    }
}
