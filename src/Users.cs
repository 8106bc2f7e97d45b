/*
 * Holds one signed-in user's account, company, branch, commission and status details as a single
 * WCF data contract. Every property is a public read/write member marked for serialization, so all
 * of them go out together in one object.
 */
using System;
using System.Runtime.Serialization;

namespace fenroVel
{
    /// <summary>
    /// Because the class has [DataContract], DataContractSerializer writes only members marked
    /// [DataMember], so a new property without that attribute is left out.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Users
    {
        /// <summary>
        /// The signed-in user, with the token that the other operations want in the Authorization header.
        /// </summary>
        [DataMember]
        public String LoginID { get; set; }

        [DataMember]
        public String Name { get; set; }

        [DataMember]
        public String Role { get; set; }

        [DataMember]
        public Int32 CompanyID { get; set; }

        [DataMember]
        public String CompanyName { get; set; }

        [DataMember]
        public Int32 BranchID { get; set; }

        [DataMember]
        public Int32 BranchPlaceID { get; set; }

        [DataMember]
        public Int32 BranchSubPlaceID { get; set; }

        [DataMember]
        public String BranchAddress { get; set; }

        /// <summary>
        /// Decimal keeps the exact digits through serialization, for example 12.50 stays 12.50.
        /// </summary>
        [DataMember]
        public Decimal Commission { get; set; }

        [DataMember]
        public String CommissionType { get; set; }

        [DataMember]
        public Int32 CommTemplateID { get; set; }

        [DataMember]
        public Int32 MainAgentID { get; set; }

        [DataMember]
        public String Token { get; set; }

        [DataMember]
        public Int32 UserID { get; set; }

        /// <summary>
        /// An unset Int32 reads as 0, so an unset Status cannot be told apart from a status of 0.
        /// </summary>
        [DataMember]
        public Int32 Status { get; set; }

        [DataMember]
        public String Message { get; set; }

        [DataMember]
        public Int32 VerificationStatus { get; set; }

        [DataMember]
        public String VerificationMessage { get; set; }
    }
}
