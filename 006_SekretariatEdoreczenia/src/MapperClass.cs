/*
 * Copies a received message DTO from the user-agent model into a graph of database entities. The
 * graph covers metadata, sender and recipient address records, hybrid shipment data, additional
 * key/value pairs, control data with labels, and evidences. ConvertToEdoreczeniaMessage creates
 * each child entity and attaches it either by adding it to a collection property or by setting a
 * single navigation property. Every address (message sender, each recipient and both evidence
 * parties) goes through ConvertToEdoreczeniaMessageAddressData. Absent nested address parts become
 * null references rather than empty entities, and the receipt date is the only value whose
 * DateTimeKind is changed.
 */
using Sekretariat.Edoreczenia.UserAgent.Model;
using System;
using System.Linq;
using Sek_EDO_MODEL_DTO =  Sekretariat.Edoreczenia.UserAgent.Model;
using Sek_EDO_MODEL_DB = Sekretariat.Edoreczenia.Base.Database;

namespace Sekretariat.Edoreczenia
{
    public class MapperClass
    {
        /// <summary>
        /// Builds the whole entity graph in memory from one message. MessageMetadata and
        /// MessageControlData must be present, while additional data, recipients, labels and
        /// evidences are optional.
        /// </summary>
        public static Sek_EDO_MODEL_DB.EdoreczeniaMessage ConvertToEdoreczeniaMessage(Sek_EDO_MODEL_DTO.Message message)
        {
            var m = new Sek_EDO_MODEL_DB.EdoreczeniaMessage();
            m.TextBody = message.TextBody;

            // Every field in this block uses ?., so on its own it tolerates a missing
            // MessageMetadata and leaves all fields null. SpecifyKind relabels the receipt time as
            // UTC without shifting it: 10:00 with Kind Unspecified stays 10:00 with Kind Utc, so
            // later local-time conversions treat it as UTC.
            var metadata = new Sek_EDO_MODEL_DB.EdoreczeniaMessageMetadata
            {
                Subject = message.MessageMetadata?.Subject,
                ReceiptDate = message.MessageMetadata?.ReceiptDate != null
                    ? DateTime.SpecifyKind(message.MessageMetadata.ReceiptDate.Value, DateTimeKind.Utc)
                    : (DateTime?)null,
                MessageId = message.MessageMetadata?.MessageId,
                RefToMessageId = message.MessageMetadata?.RefToMessageId,
                ThreadId = message.MessageMetadata?.ThreadId,
                CaseId = message.MessageMetadata?.CaseId,
                Timestamp = message.MessageMetadata?.Timestamp,
                SubmissionDate = message.MessageMetadata?.SubmissionDate,
                EventDate = message.MessageMetadata?.EventDate,
                ShippingService = message.MessageMetadata?.ShippingService
            };

            // The sender is converted through the shared address converter. MessageMetadata and
            // its From are read directly here, so both must be non-null.
            var EdoreczeniaMessageAddressDataFrom = ConvertToEdoreczeniaMessageAddressData(message.MessageMetadata.From);

            // The shipment entity is created even when HybridShipment is null; in that case every
            // field is null, but the entity is still attached to the metadata below.
            var EdoreczeniaHybridShipment = new Sek_EDO_MODEL_DB.EdoreczeniaHybridShipment
            {
                ShipmentNumber = message.MessageMetadata.HybridShipment?.ShipmentNumber,
                ProcedingType = message.MessageMetadata.HybridShipment?.ProcedingType,
                SendersInformation = message.MessageMetadata.HybridShipment?.SendersInformation,
                CategoryService = message.MessageMetadata.HybridShipment?.CategoryService,
                FormatService = message.MessageMetadata.HybridShipment?.FormatService,
                PrintingMode = message.MessageMetadata.HybridShipment?.PrintingMode,
                OverprintMode = message.MessageMetadata.HybridShipment?.OverprintMode,
                ReturnService = message.MessageMetadata.HybridShipment?.ReturnService,
                ProofOfDelivery = message.MessageMetadata.HybridShipment?.ProofOfDelivery,
                PosteRestante = message.MessageMetadata.HybridShipment?.PosteRestante,
                CaseContent = message.MessageMetadata.HybridShipment?.CaseContent,
                ShippingMode = message.MessageMetadata.HybridShipment?.ShippingMode,
            };
            //////////////////
            /// ADDITIONAL DATA
            if (message.MessageMetadata?.AdditionalData != null)
            {
                // One entity is created per pair, in enumeration order, with key and value copied
                // unchanged.
                foreach (var item in message.MessageMetadata.AdditionalData)
                {
                    var EdoreczeniaMessageAdditionalData = new Sek_EDO_MODEL_DB.EdoreczeniaMessageAdditionalData
                    {
                        Key = item.Key,
                        Value = item.Value
                    };
                    metadata.EdoreczeniaMessageAdditionalDatas.Add(EdoreczeniaMessageAdditionalData);
                }
            }
            //////////////////

            ///////////////////
            // TO
            if (message.MessageMetadata?.To != null)
            {
                // Each recipient gets its own link entity wrapping a newly converted address, so
                // two identical recipients yield two separate address entities.
                foreach (var to in message.MessageMetadata.To)
                {
                    var EdoreczeniaMessageMetadataTo = new Sek_EDO_MODEL_DB.EdoreczeniaMessageMetadataTo();

                    var EdoreczeniaMessageAddressDataTo = ConvertToEdoreczeniaMessageAddressData(to);

                    EdoreczeniaMessageMetadataTo.EdoreczeniaMessageAddressData = EdoreczeniaMessageAddressDataTo;

                    metadata.EdoreczeniaMessageMetadataTos.Add(EdoreczeniaMessageMetadataTo);
                }
            }
            //////////////////

            m.EdoreczeniaMessageMetadata = metadata;
            // Setting these properties after the assignment above still affects the same metadata
            // object, so the order of these assignments does not change the result.
            m.EdoreczeniaMessageMetadata.EdoreczeniaMessageAddressData = EdoreczeniaMessageAddressDataFrom;
            m.EdoreczeniaMessageMetadata.EdoreczeniaHybridShipment = EdoreczeniaHybridShipment;


            // MessageControlData is read without a null check, so it is required. Only its Labels
            // collection is treated as optional.
            var EdoreczeniaMessageControlData = new Sek_EDO_MODEL_DB.EdoreczeniaMessageControlData()
            {
                DaysToReceive = message.MessageControlData.DaysToReceive,
                MassMessage = message.MessageControlData.MassMessage,
                MassMessageId = message.MessageControlData.MassMessageId,
                MessageTaskId = message.MessageControlData.MessageTaskId,
                Opened = message.MessageControlData.Opened,
                Status = message.MessageControlData.Status,
                StatusDescription = message.MessageControlData.StatusDescription,
                MessageType = message.MessageControlData.MessageType,
            };
            //////////////////
            /// LABEL 
            if (message.MessageControlData.Labels != null)
            foreach (var label in message.MessageControlData.Labels)
            {
                // Each label keeps its name and the location it applies to, one entity per label.
                var EdoreczeniaLabel = new Sek_EDO_MODEL_DB.EdoreczeniaLabel
                {
                    LabelName = label.LabelName,
                    MessageLocation = label.MessageLocation
                };
                EdoreczeniaMessageControlData.EdoreczeniaLabels.Add(EdoreczeniaLabel);
            }
            //////////////////
            m.EdoreczeniaMessageControlData = EdoreczeniaMessageControlData;

            // Evidences are optional; without them the message entity's evidence collection is
            // left as constructed.
            if (message.Evidences != null)
            {
                foreach (var evidence in message.Evidences)
                {
                    var EdoreczeniaEvidence = new Sek_EDO_MODEL_DB.EdoreczeniaEvidence
                    {
                        EvidenceIdentifier = evidence.EvidenceId,
                        MessageId = evidence.MessageId,
                        CreateDate = evidence.CreateDate,
                        EventDate = evidence.EventDate,
                        ReasonId = evidence.ReasonId,
                        ExternalData = evidence.ExternalData,
                        Downloaded = evidence.Downloaded,
                        Type = evidence.Type
                    };
                    // The details list is flattened into one string, so ['a','b'] becomes 'a, b',
                    // and the separate items cannot be recovered from the entity.
                    if (evidence.ReasonDetails != null)
                        EdoreczeniaEvidence.ReasonDetail = string.Join(", ", evidence.ReasonDetails);

                    if (evidence.From != null)
                    {
                        // The evidence sender is stored in EdoreczeniaMessageAddressData and the
                        // recipient, below, in EdoreczeniaMessageAddressData1. A missing party
                        // leaves its property unset.
                        var from = ConvertToEdoreczeniaMessageAddressData(evidence.From);
                        EdoreczeniaEvidence.EdoreczeniaMessageAddressData = from;
                    }
                    if (evidence.To != null)
                    {
                        var to = ConvertToEdoreczeniaMessageAddressData(evidence.To);
                        EdoreczeniaEvidence.EdoreczeniaMessageAddressData1 = to;
                    }

                    m.EdoreczeniaEvidences.Add(EdoreczeniaEvidence);
                }
            }


            // Nothing here saves the graph; the caller receives unsaved entities.
            return m;
        }

        /// <summary>
        /// Expects a non-null argument, since EDeliveryAddress is read directly. Address,
        /// CrossborderInformation and Contributor are each mapped only when present; otherwise the
        /// matching entity reference is null.
        /// </summary>
        public static Sek_EDO_MODEL_DB.EdoreczeniaMessageAddressData ConvertToEdoreczeniaMessageAddressData(MessageAddressData messageAddressData)
        {
            var EdoreczeniaMessageAddressData = new Sek_EDO_MODEL_DB.EdoreczeniaMessageAddressData
            {
                EDeliveryAddress = messageAddressData.EDeliveryAddress,
                EdoreczeniaAddress = messageAddressData.Address != null ? new Sek_EDO_MODEL_DB.EdoreczeniaAddress
                {
                    BuildingNumber = messageAddressData.Address.BuildingNumber,
                    City = messageAddressData.Address.City,
                    Country = messageAddressData.Address.Country,
                    HouseNumber = messageAddressData.Address.HouseNumber,
                    PostalCode = messageAddressData.Address.PostalCode
                } : null,
                EdoreczeniaCrossborderInformation = messageAddressData.CrossborderInformation != null ? new Sek_EDO_MODEL_DB.EdoreczeniaCrossborderInformation
                {
                    CrossborderId = messageAddressData.CrossborderInformation.CrossborderId,
                    CrossborderInternalAddress = messageAddressData.CrossborderInformation.CrossborderInternalAddress
                } : null,
                EdoreczeniaContributor = messageAddressData.Contributor != null ? new Sek_EDO_MODEL_DB.EdoreczeniaContributor
                {
                    FirstName = messageAddressData.Contributor.FirstName,
                    LastName = messageAddressData.Contributor.LastName,
                    CompanyName = messageAddressData.Contributor.CompanyName,
                    CompanyNameContinued = messageAddressData.Contributor.CompanyNameContinued
                } : null,
            };

            return EdoreczeniaMessageAddressData;
        }
    }
}
