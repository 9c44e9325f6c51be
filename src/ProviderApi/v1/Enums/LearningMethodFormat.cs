/*
 * Enumerates learning method formats whose thousands digit matches the member-name prefix: 1xxx is
 * Planned, 2xxx is SelfPlanned and 3xxx is Blended, mirroring LearningMethodType. For example,
 * 2050 divided by 1000 gives 2, which matches SelfPlanned_DrivingLessons. StringEnumConverter
 * makes the JSON form the full member name, such as "Planned_Classroom", so renaming a member
 * changes the wire format. Obsolete members still take part in serialization.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace CaldaNor.Sdk.ProviderApi.v1.Enums;

[JsonConverter(typeof(StringEnumConverter))]
public enum LearningMethodFormat : int
{
    [Description("Klassikaal")] Planned_Classroom = 1010,

    [Description("Virtueel Klassikaal")] Planned_VirtualClassroom = 1020,

    [Description("MOOC")] Planned_MOOC = 1030,

    [Description("Beroepsonderwijs")] Planned_ProfessionalEducation = 1040,

    [Description("Training")] Planned_Training = 1050,

    /// <summary>
    /// The Description "Coachsessie" is shared with SelfPlanned_Coaching and Blended_Coaching, so a
    /// label alone cannot be mapped back to one member. The same holds for "Zelfstudie",
    /// "Masterclass" and the Blended duplicates of the Planned labels.
    /// </summary>
    [Obsolete("Will be removed")]
    [Description("Coachsessie")] Planned_Coaching = 1060,
    
    [Description("Conferentie")] Planned_Conference = 1070,

    [Description("Examen")] Planned_Exam = 1080,

    [Description("Traineeship")] Planned_Traineeship = 1090,

    [Description("Workshop")] Planned_Workshop = 1100,

    [Description("College")] Planned_Lecture = 1110,

    [Description("Webinar")] Planned_Webinar = 1120,

    [Description("Practicum")] Planned_Practicum = 1130,

    [Description("Zelfstudie")] Planned_SelfStudy = 1140,

    [Description("Masterclass")] Planned_Masterclass = 1150,

    [Description("E-learning")] SelfPlanned_ELearning = 2010,

    [Description("Boek")] SelfPlanned_Book = 2020,

    [Description("Examenvoucher")] SelfPlanned_Exam = 2030,

    [Description("Coachsessie")] SelfPlanned_Coaching = 2040,

    [Description("Rijles(sen)")] SelfPlanned_DrivingLessons = 2050,

    [Description("Klassikaal op aanvraag")]
    SelfPlanned_ClassroomUponRequest = 2060,

    [Description("Assessment")] SelfPlanned_Assessment = 2070,

    [Description("Toets")] SelfPlanned_Test = 2080,

    [Description("1 op 1 online")] SelfPlanned_OneOnOneOnline = 2090,

    [Description("1 op 1 face-to-face")]
    SelfPlanned_OneOnOneFaceToFace = 2100,

    [Description("Podcast")] SelfPlanned_Podcast = 2110,

    [Description("Zelfstudie")] SelfPlanned_SelfStudy = 2120,

    [Description("Masterclass")] SelfPlanned_Masterclass = 2130,

    /// <summary>
    /// This is the only Blended value that is a round thousand (3000); the later Blended members
    /// reuse the Planned codes plus 2000.
    /// </summary>
    [Description("Blended")] Blended_Blended = 3000,

    [Obsolete("Will be mapped to Blended")]
    [Description("Klassikaal")] Blended_Classroom = 3010,

    [Obsolete("Will be mapped to Blended")]
    [Description("Virtueel Klassikaal")] Blended_VirtualClassroom = 3020,

    [Obsolete("Will be mapped to Blended")]
    [Description("MOOC")] Blended_MOOC = 3030,

    [Obsolete("Will be mapped to Blended")]
    [Description("Beroepsonderwijs")] Blended_ProfessionalEducation = 3040,

    [Obsolete("Will be mapped to Blended")]
    [Description("Training")] Blended_Training = 3050,

    /// <summary>
    /// Unlike the Blended members around it, this one carries no Obsolete attribute.
    /// </summary>
    [Description("Coachsessie")] Blended_Coaching = 3060,

    [Obsolete("Will be mapped to Blended")]
    [Description("Conferentie")] Blended_Conference = 3070,

    [Obsolete("Will be mapped to Blended")]
    [Description("Examen")] Blended_Exam = 3080,

    [Obsolete("Will be mapped to Blended")]
    [Description("Traineeship")] Blended_Traineeship = 3090,

    [Obsolete("Will be mapped to Blended")]
    [Description("Workshop")] Blended_Workshop = 3100,

    [Obsolete("Will be mapped to Blended")]
    [Description("College")] Blended_Lecture = 3110,

    [Obsolete("Will be mapped to Blended")]
    [Description("Webinar")] Blended_Webinar = 3120
}
