/*
 * Defines a two-value mode, with Include as 0 and Exclude as 1.
 */
namespace CaldaNor.Shared.Models.Enums;

public enum SanitizeMode
{
    Include = 0,
    Exclude = 1 
}
