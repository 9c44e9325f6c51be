/*
 * Suggest parameters with defaults: Query is "*" and Top is 5 unless set, and AccountId is
 * nullable.
 */
using System;

namespace CaldaNor.Sdk.CaldaNorApiClient.Models
{
    public class SuggestQueryDto
    {
        public Guid? AccountId { get; set; }

        public string Query { get; set; } = "*";

        public int Top { get; set; } = 5;

        public string Filter { get; set; }

        public string[] Select { get; set; }
    }
}
