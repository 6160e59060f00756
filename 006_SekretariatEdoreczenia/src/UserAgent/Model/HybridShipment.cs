using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    /// <summary>
    /// Settings for a hybrid postal shipment. Optional members left null are still written as JSON
    /// null with default serializer settings.
    /// </summary>
    public class HybridShipment
    {
        /// <summary>
        /// Identyfikator nadawca usługi Hybrid. Wartość opcjonalna.
        /// </summary>
        [JsonProperty("shipmentNumber")]
        public string ShipmentNumber { get; set; }

        /// <summary>
        /// Sposób postępowania z przesyłką. Wartość opcjonalna.      
        /// </summary>
        [JsonProperty("procedingType")]
        public string ProcedingType { get; set; }

        /// <summary>
        /// Dane nadawcy usługi Hybryd.
        /// </summary>
        [JsonProperty("sendersInformation")]
        public string SendersInformation { get; set; }


        /// <summary>
        /// Rodzaj usługi (ekonomiczna, priorytetowa itd.). Wartość obowiązkowa. 
        /// </summary>
        [JsonProperty("categoryService")]
        public string CategoryService { get; set; }

        /// <summary>
        /// Format przesyłki.Wartość obowiązkowa.
        /// </summary>
        [JsonProperty("formatService")]
        public string FormatService { get; set; }

        /// <summary>
        /// Tryb drukowania.Wartość obowiązkowa.     
        /// </summary>
        [JsonProperty("printingMode")]
        public string PrintingMode { get; set; }

        /// <summary>
        /// Tryb dogromadzania.Wartość opcjonalna - jeśli przesyłka dotyczy paczki to wartość obowiązkowa.     
        /// </summary>
        [JsonProperty("overprintMode")]
        public string OverprintMode { get; set; }

        /// <summary>
        /// Opcje usługi zwrotnej.Wartość opcjonalna.
        /// </summary>
        [JsonProperty("returnService")]
        public string ReturnService { get; set; }

        /// <summary>
        /// Potwierdzenie odbioru.Wartość opcjonalna.  
        /// </summary>
        [JsonProperty("proofOfDelivery")]
        public bool? ProofOfDelivery { get; set; }

        /// <summary>
        /// Wskazanie przesyłki do oczekiwania na odbiór w placówce pocztowej wraz ze wskazaniem miejsca odbioru.  Wartość opcjonalna.  
        /// </summary>
        [JsonProperty("posteRestante")]
        public bool? PosteRestante { get; set; }

        /// <summary>
        /// Opcje sprzecznej wiadomości.Wartość opcjonalna.  
        /// </summary>
        [JsonProperty("caseContent")]
        public string CaseContent { get; set; }

        /// <summary>
        /// Tryb stemplowania.Teoretyczna modyfikacja sposobu oznaczenia daty nadania we wszystkich elementach przesyłki. W podstawowym usługobiorcy dwustronna wydrukowana wiadomość, a dodatkowo oznaczenie na kopercie. W trybie slave tylko na wiadomości, a w trybie master tylko na kopercie. Wartość opcjonalna. 
        /// </summary>
        [JsonProperty("shippingMode")]
        public string ShippingMode { get; set; }
    }
}
