/*
 * Describes the order document stored in a Microsoft.Azure.Search index. The attributes on each
 * property decide whether that field can be searched, filtered, sorted or faceted, and which
 * analyzers it uses. SerializePropertyNamesAsCamelCase makes the index field names camelCase, so
 * filter and orderBy expressions must use names like "studentName", not "StudentName". Several
 * values are stored both as a raw code and as a display value, so one can be filtered and the
 * other shown.
 */
using CaldaNor.Sdk.CaldaNorApiClient.Models.Indexables.Attributes;
using Microsoft.Azure.Search;
using Microsoft.Azure.Search.Models;
using System;
using System.ComponentModel.DataAnnotations;

namespace CaldaNor.Sdk.CaldaNorApiClient.Models.Indexables
{
    [SerializePropertyNamesAsCamelCase]
    public class OrderIndexable : IAzureIndexable
    {
        /// <summary>
        /// Because this is virtual, a subclass can point the same document shape at another index
        /// name.
        /// </summary>
        public virtual string IndexName()
        {
            return Index.Orders;
        }

        /// <summary>
        /// This is the document key, so each order needs a unique Id. Writing the same Id again
        /// targets the existing document.
        /// </summary>
        [Key]
        [IsFilterable]
        public string Id { get; set; }

        [IsSearchable]
        [IsFilterable]
        [IsSortable]
        public string OrderNumber { get; set; }

        [IsFilterable]
        [IsSortable]
        [IsFacetable]
        public string OrderType { get; set; }

        [IsFilterable]
        [IsSortable]
        [IsFacetable]
        public string OrderTypeDisplayValue { get; set; }

        [IsSearchable]
        [IsFilterable]
        [IsSortable]
        public string PurchaseOrderReference { get; set; }

        /// <summary>
        /// These name fields are indexed with partialMatchAnalyzer and searched with
        /// asciiFoldingAnalyzer. Both names must match analyzers defined on the index, or creating
        /// the index fails.
        /// </summary>
        [IsSearchable]
        [IsFilterable]
        [IsSortable]
        [IsFacetable]
        [PartialWordMatchIndexAnalyzer]
        [AsciiFoldingSearchAnalyzer]
        public string StudentName { get; set; }

        [IsSearchable]
        [IsFilterable]
        [IsSortable]
        [IsFacetable]
        [PartialWordMatchIndexAnalyzer]
        [AsciiFoldingSearchAnalyzer]
        public string ExternalEmployeeCode { get; set; }

        [IsSearchable]
        [IsFilterable]
        [IsSortable]
        [IsFacetable]
        [PartialWordMatchIndexAnalyzer]
        [AsciiFoldingSearchAnalyzer]
        public string CourseName { get; set; }

        /// <summary>
        /// Id fields are searchable and filterable but not sortable or facetable, so they can be
        /// matched exactly but not grouped.
        /// </summary>
        [IsSearchable]
        [IsFilterable]
        public string CourseId { get; set; }

        [IsSearchable]
        [IsFilterable]
        public string PurchaseAgreementId { get; set; }

        [IsSearchable]
        [IsFilterable]
        [IsSortable]
        [IsFacetable]
        public string AcceptedStartMomentId { get; set; }

        [IsFilterable]
        [IsSortable]
        [IsFacetable]
        public string AcceptedStartMomentLocation { get; set; }

        /// <summary>
        /// Start-moment dates are only filterable, so they allow range filters such as "ge" and
        /// "le" but cannot order results.
        /// </summary>
        [IsFilterable]
        public DateTimeOffset? AcceptedStartMomentDate { get; set; }

        [IsSearchable]
        [IsFilterable]
        [IsFacetable]
        public string LearningMethodName { get; set; }

        [IsSearchable]
        [IsFilterable]
        [IsSortable]
        [IsFacetable]
        public string FirstChoiceStartMomentId { get; set; }

        [IsFilterable]
        public DateTimeOffset? FirstChoiceStartMomentDate { get; set; }

        [IsFilterable]
        [IsSortable]
        [IsFacetable]
        public string FirstChoiceStartMomentLocation { get; set; }

        [IsSearchable]
        [IsFilterable]
        [IsFacetable]
        public string SecondChoiceStartMomentId { get; set; }

        [IsFilterable]
        public DateTimeOffset? SecondChoiceStartMomentDate { get; set; }

        [IsFilterable]
        [IsSortable]
        [IsFacetable]
        public string SecondChoiceStartMomentLocation { get; set; }

        [IsSearchable]
        [IsFilterable]
        [IsSortable]
        [IsFacetable]
        [PartialWordMatchIndexAnalyzer]
        [AsciiFoldingSearchAnalyzer]
        public string ProviderName { get; set; }

        [IsSearchable]
        [IsFilterable]
        public string ProviderId { get; set; }

        [IsSearchable]
        [IsFilterable]
        [IsSortable]
        [IsFacetable]
        [PartialWordMatchIndexAnalyzer]
        [AsciiFoldingSearchAnalyzer]
        public string AccountName { get; set; }

        [IsSearchable]
        [IsFilterable]
        public string AccountId { get; set; }

        [IsSearchable]
        [IsFilterable]
        [IsSortable]
        [IsFacetable]
        [PartialWordMatchIndexAnalyzer]
        [AsciiFoldingSearchAnalyzer]
        public string AssortmentName { get; set; }

        [IsSearchable]
        [IsFilterable]
        public string AssortmentId { get; set; }

        [IsSearchable]
        [IsFilterable]
        [IsFacetable]
        [IsSortable]
        [PartialWordMatchIndexAnalyzer]
        [AsciiFoldingSearchAnalyzer]
        public string Status { get; set; }

        [IsSearchable]
        [IsFilterable]
        [IsFacetable]
        [IsSortable]
        [PartialWordMatchIndexAnalyzer]
        [AsciiFoldingSearchAnalyzer]
        public string StatusDisplayValue { get; set; }

        /// <summary>
        /// Because this is non-nullable, an unset value is stored as the default DateTimeOffset
        /// rather than left empty.
        /// </summary>
        [IsRetrievable(true)]
        [IsFilterable]
        [IsSortable]
        public DateTimeOffset DateCreated { get; set; }

        /// <summary>
        /// Total is a string, so sorting on it is lexical: "100" sorts before "20". TotalPrice
        /// below is the numeric field for ordering by amount.
        /// </summary>
        [IsSearchable]
        [IsFilterable]
        [IsSortable]
        public string Total { get; set; }

        [IsFilterable]
        [IsSortable]
        public double? TotalPrice { get; set; }

        [IsFilterable]
        [IsSortable]
        public string InvoicedBy { get; set; }

        [IsFilterable]
        [IsSortable]
        public string InvoicedByDisplayValue { get; set; }

        /// <summary>
        /// Sortable and nullable, so documents that have never been marked as updated carry null
        /// here.
        /// </summary>
        [IsFilterable]        
        [IsSortable]
        public DateTimeOffset? DateIndexUpdated { get; set; }

        [IsFilterable]
        [IsSortable]
        public double? TotalAmountWithoutVatWithDiscount { get; set; }
    }
}
