using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{ 
    /// <summary>
    /// PatchBodyInner
    /// </summary>
    public class PatchBodyInner
    { 
        /// <summary>
        /// No string converter is applied, so with default settings Newtonsoft writes these as the
        /// integers 0 to 5. Reordering or renumbering the members changes what is sent.
        /// </summary>
        public enum OpEnum
        {
            Add = 0,

            Remove = 1,

            Replace = 2,

            Move = 3,

            Copy = 4,

            Test = 5
        }
        
        /// <summary>
        /// Gets or Sets Op
        /// </summary>
        public OpEnum Op { get; set; }
        /// <summary>
        /// Maksymalna długość to 1024 - has length of maximum 1024
        /// </summary>
        /// <value>Maksymalna długość to 1024 - has length of maximum 1024</value>
        public string Path { get; set; }

        /// <summary>
        /// Gets or Sets Value
        /// </summary>
        public Object Value { get; set; }

        /// <summary>
        /// Gets or Sets additional properties
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, Object> AdditionalProperties { get; set; }

        /// <summary>
        /// Used by Newtonsoft when deserializing. It skips the null check on Path, so a payload
        /// without "path" still loads.
        /// </summary>
        [JsonConstructorAttribute]
        protected PatchBodyInner() {
            // Starts the extension data as an empty map so keys not mapped to a property can be
            // collected.
            this.AdditionalProperties = new Dictionary<string, Object>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PatchBodyInner" /> class.
        /// </summary>
        /// <param name="op">op (default to OpEnum.Add).</param>
        /// <param name="path">Maksymalna długość to 1024 - has length of maximum 1024 (required).</param>
        /// <param name="value">value.</param>
        public PatchBodyInner(OpEnum op = OpEnum.Add, string path = null, Object value = null)
        {
            // to ensure "path" is required (not null)
            if (path == null) {
                // Path is the only required argument; construction fails before any member is
                // assigned.
                throw new ArgumentNullException("path is a required property for PatchBodyInner and cannot be null");
            }
            else {
                this.Path = path;
            }
            // Op defaults to Add when the caller does not pass one.
            this.Op = op;
            this.Value = value;
            this.AdditionalProperties = new Dictionary<string, Object>();
        }
        

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Debug text only. Value and AdditionalProperties are printed through their own
            // ToString.
            var sb = new StringBuilder();
            sb.Append("class PatchBodyInner {\n");
            sb.Append("  Op: ").Append(Op).Append("\n");
            sb.Append("  Path: ").Append(Path).Append("\n");
            sb.Append("  Value: ").Append(Value).Append("\n");
            sb.Append("  AdditionalProperties: ").Append(AdditionalProperties).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Serializes a single operation object.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns the JSON string presentation of the object in a collection with a single element
        /// </summary>
        /// <returns>JSON string presentation of the object in a collection with a single element</returns>
        public virtual string ToJsonCollection()
        {
            // Wraps the operation in a one-element array, because a JSON Patch document (RFC 6902)
            // is an array of operations.
            return JsonConvert.SerializeObject(new[] { this }, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Any other type, or null, compares unequal.
            var other = input as PatchBodyInner;
            if (other == null)
                return false;
            // object.Equals tolerates a null Value on either side.
            return this.Op == other.Op
                && this.Path == other.Path
                && object.Equals(this.Value, other.Value)
                && (this.AdditionalProperties == other.AdditionalProperties
                    || (this.AdditionalProperties != null && other.AdditionalProperties != null
                        && this.AdditionalProperties.Count == other.AdditionalProperties.Count
                        && !this.AdditionalProperties.Except(other.AdditionalProperties).Any()));
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Overflow wraps around instead of throwing.
            unchecked 
            {
                // Seed 41, multiplier 59. For Op=Add alone: 41*59+0 = 2419.
                int hashCode = 41;
                hashCode = (hashCode * 59) + this.Op.GetHashCode();
                // Null members are skipped, so they add nothing to the hash.
                if (this.Path != null)
                    hashCode = (hashCode * 59) + this.Path.GetHashCode();
                if (this.Value != null)
                    hashCode = (hashCode * 59) + this.Value.GetHashCode();

                if (this.AdditionalProperties != null)
                    hashCode = (hashCode * 59) + this.AdditionalProperties.Count.GetHashCode();
                return hashCode;
            }
        }
    }

}
