/*
 * Header data of a message: sender, recipients, subject, identifiers, dates and the shipping
 * service. UserAgentApi takes MessageId from here to fetch messages in full and to update their
 * labels.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class MessageMetadata
    {
        [JsonProperty("from")]
        public MessageAddressData From { get; set; } // Required

        [JsonProperty("to")]
        public List<MessageAddressData> To { get; set; } // Required

        [JsonProperty("hybridShipment")]
        public HybridShipment HybridShipment { get; set; } // Optional

        [JsonProperty("subject")]
        public string Subject { get; set; } // Required

        /// <summary>
        /// The id that UserAgentApi passes to the by-id fetch and to the label patch for this
        /// message.
        /// </summary>
        [JsonProperty("messageId")]
        public string MessageId { get; set; } // Required

        [JsonProperty("refToMessageId")]
        public string RefToMessageId { get; set; } // Optional

        [JsonProperty("threadId")]
        public string ThreadId { get; set; } // Optional

        [JsonProperty("caseId")]
        public string CaseId { get; set; } // Optional

        /// <summary>
        /// Non-nullable, so a missing key reads as DateTime.MinValue, whereas the three nullable
        /// dates below stay null.
        /// </summary>
        [JsonProperty("timestamp")]
        public DateTime Timestamp { get; set; } // Required

        [JsonProperty("receiptDate")]
        public DateTime? ReceiptDate { get; set; } // Optional

        [JsonProperty("submissionDate")]
        public DateTime? SubmissionDate { get; set; } // Optional

        [JsonProperty("eventDate")]
        public DateTime? EventDate { get; set; } // Optional

        [JsonProperty("shippingService")]
        public string ShippingService { get; set; } // Required

        /// <summary>
        /// Free-form string pairs; null when the key is absent.
        /// </summary>
        [JsonProperty("additionalData")]
        public Dictionary<string, string> AdditionalData { get; set; } // Optional
    }
}
