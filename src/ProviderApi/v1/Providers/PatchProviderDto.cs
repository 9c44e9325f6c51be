/*
 * Request body for changing a provider. It has no base class, so it carries no id of its own. It
 * is the only provider request shape with a Deleted flag, and HoldingId is a nullable Guid here
 * but a string in PostProviderDto.
 */
using System;
using CaldaNor.Sdk.ProviderApi.v1;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.Providers
{
    public class PatchProviderDto
    {
        [JsonProperty]
        public string Name { get; set; }

        [JsonProperty]
        public string WebsiteUrl { get; set; }

        [JsonProperty]
        public string TermsAndConditionsUrl { get; set; }

        /// <summary>
        /// Logo travels next to LogoUrl, while ProviderDto returns only LogoUrl.
        /// </summary>
        [JsonProperty]
        public string Logo { get; set; }

        [JsonProperty]
        public string LogoUrl { get; set; }

        [JsonProperty]
        public string ImportSchedule { get; set; }

        [JsonProperty]
        public string ImportContactName { get; set; }

        [JsonProperty]
        public string ImportUrl { get; set; }

        [JsonProperty]
        public string Introduction { get; set; }

        [JsonProperty]
        public string DebtorNumber { get; set; }

        [JsonProperty]
        public bool CanViewAssortmentInPorfolio { get; set; }

        [JsonProperty]
        public bool IsVatExempt { get; set; }

        /// <summary>
        /// An instance built without setting Deleted sends it as false, as with the other bool
        /// fields here.
        /// </summary>
        [JsonProperty]
        public bool Deleted { get; set; }

        /// <summary>
        /// Nullable, so it is written as null when no holding is set.
        /// </summary>
        [JsonProperty]
        public Guid? HoldingId { get; set; }

        [JsonProperty]
        public GeneralInfoDto GeneralInfo { get; set; }

        [JsonProperty]
        public string FeedType { get; set; }
    }
}
