/*
 * One way to pay in installments: an interval code with its display text and the number of
 * payments.
 */
using System;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.Courses
{
    [Serializable]
    public class InstallmentsOptionDto
    {
        [JsonProperty]
        public string InstallmentsInterval { get; set; }

        [JsonProperty]
        public string InstallmentsIntervalDisplayValue { get; set; }

        /// <summary>
        /// Nullable, so an option may carry no count.
        /// </summary>
        [JsonProperty]
        public int? InstallmentsQuantity { get; set; }
    }
}
