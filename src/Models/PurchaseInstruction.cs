using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
namespace ApiSdk.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class PurchaseInstruction : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The AuthorisationPreimageXdr property</summary>
        public string AuthorisationPreimageXdr { get; set; }
        /// <summary>The AuthorisationToSign property</summary>
        public string AuthorisationToSign { get; set; }
        /// <summary>The StellarTransaction property</summary>
        public string StellarTransaction { get; set; }
        /// <summary>The TransactionSignature property</summary>
        public string TransactionSignature { get; set; }
        /// <summary>
        /// Instantiates a new PurchaseInstruction and sets the default values.
        /// </summary>
        public PurchaseInstruction()
        {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="PurchaseInstruction"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static PurchaseInstruction CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new PurchaseInstruction();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>> {
                {"authorisationPreimageXdr", n => { AuthorisationPreimageXdr = n.GetStringValue(); } },
                {"authorisationToSign", n => { AuthorisationToSign = n.GetStringValue(); } },
                {"stellarTransaction", n => { StellarTransaction = n.GetStringValue(); } },
                {"transactionSignature", n => { TransactionSignature = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("authorisationPreimageXdr", AuthorisationPreimageXdr);
            writer.WriteStringValue("authorisationToSign", AuthorisationToSign);
            writer.WriteStringValue("stellarTransaction", StellarTransaction);
            writer.WriteStringValue("transactionSignature", TransactionSignature);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
