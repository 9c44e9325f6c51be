/*
 * Pairs an interface whose implementers report the name of their search index with constants
 * naming the search indexes. There is one constant for each indexed kind, such as assorted
 * products, courses, orders, price agreements and start moments.
 */
using System;

namespace CaldaNor.Sdk.CaldaNorApiClient.Models.Indexables
{
    public interface IAzureIndexable
    {
        /// <summary>
        /// Takes no arguments, so the name depends only on the implementing type.
        /// </summary>
        string IndexName();
    }

    public static class Index
    {
        public const string AssortedProducts = "assorted-products";
        public const string Courses = "courses";
        public const string EducationalFulfillments = "educational-fulfillments";
        public const string Orders = "orders";
        public const string OrderFees = "order-fees";
        public const string L2OTeams = "l2o-teams";
        public const string L2OEmployeeOperationalRoles = "l2o-employee-operational-roles";
        public const string PriceAgreements = "price-agreements";
        public const string StartMoments = "start-moments";
        public const string CourseStartMoments = "course-start-moments";
    }
}
