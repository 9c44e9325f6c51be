/*
 * Exercises the Provider API client against the in-process server of the StandIn class fixture:
 * courses, providers, price calculation, course ratings, segments and evaluation submissions. Most
 * tests create data with the shared client and read it back with the same client. The two paging
 * tests build a second client whose GET requests pass through InspectingHandler.SmallPages. That
 * handler sets maxItemCount to 2 in the query, so the server answers in pages of two and the
 * client must follow next links to gather more. Providers and segments are put in with
 * StandIn.Seed. A GUID in names or tags keeps each filter to the test's own records.
 */
using System.Net;
using CaldaNor.Sdk.CaldaNorApiClient.Models;
using CaldaNor.Sdk.CaldaNorApiClient.ProviderApi;
using CaldaNor.Sdk.ProviderApi.v1.CalculatePrices;
using CaldaNor.Sdk.ProviderApi.v1.Courses;
using CaldaNor.Sdk.ProviderApi.v1.Evaluations;
using CaldaNor.Sdk.ProviderApi.v1.ProductRatings;
using CaldaNor.Sdk.ProviderApi.v1.Providers;
using CaldaNor.Sdk.ProviderApi.v1.Segments;
using Microsoft.AspNetCore.JsonPatch;

namespace CaldaNor.Sdk.Tests;

// P1–P10: the Provider API client.
public class ProviderApiTests : IClassFixture<StandIn>
{
    /// <summary>
    /// Kept so the paging tests can register a second client with a handler in front of the server.
    /// </summary>
    private readonly StandIn _standIn;
    private readonly IProviderApiClient _client;

    public ProviderApiTests(StandIn standIn)
    {
        _standIn = standIn;
        _client = standIn.Client<IProviderApiClient>();
    }

    /// <summary>
    /// Returns the course as the server answered the POST, including the Id it assigned.
    /// </summary>
    private async Task<PostCourseDto> CreateCourse(PostCourseDto course) => (await _client.PostCourseAsync(course)).Response;

    [Fact]
    public async Task P1_PostCourseAsync_creates_a_course()
    {
        var created = await _client.PostCourseAsync(new PostCourseDto { Name = "Excel basis", ExternalId = "excel-1" });

        Assert.Equal(HttpStatusCode.Created, created.StatusCode);
        Assert.NotEqual(Guid.Empty, created.Response.Id);
        Assert.Equal("Excel basis", created.Response.Name);
        Assert.Equal("excel-1", created.Response.ExternalId);
    }

    [Fact]
    public async Task P2_GetCourseAsync_fetches_a_course_and_keeps_only_guaranteed_start_moments_when_asked()
    {
        // Three start moments: one guaranteed, one explicitly not guaranteed, and one with
        // StartGuaranteed left unset.
        var course = await CreateCourse(new PostCourseDto
        {
            Name = "Word gevorderd",
            LearningMethod = new LearningMethodDto
            {
                Planning = new PlanningDto
                {
                    StartMoments = new[]
                    {
                        new StartMomentDto { ExternalId = "firm", StartGuaranteed = true },
                        new StartMomentDto { ExternalId = "maybe", StartGuaranteed = false },
                        new StartMomentDto { ExternalId = "unknown" }
                    }
                }
            }
        });

        // Without the extra arguments all three start moments come back, in creation order.
        var all = await _client.GetCourseAsync(course.Id);
        var unfiltered = await _client.GetCourseAsync(course.Id, new[] { "StartMoments" }, false);
        // With true as the third argument only StartGuaranteed true remains; the false and the
        // unset start moments are both dropped.
        var guaranteed = await _client.GetCourseAsync(course.Id, new[] { "StartMoments" }, true);

        Assert.Equal("Word gevorderd", all.Response.Name);
        Assert.Equal(new[] { "firm", "maybe", "unknown" }, all.Response.LearningMethod.Planning.StartMoments.Select(s => s.ExternalId));
        Assert.Equal(3, unfiltered.Response.LearningMethod.Planning.StartMoments.Count());
        Assert.Equal("firm", Assert.Single(guaranteed.Response.LearningMethod.Planning.StartMoments).ExternalId);
    }

    [Fact]
    public async Task P3_GetCoursesAsync_follows_the_next_links_up_to_maxItemCount()
    {
        var tag = Guid.NewGuid().ToString();
        foreach (var number in Enumerable.Range(1, 7))
            await CreateCourse(new PostCourseDto { Name = $"course {number}", ShortName = tag });
        // The seven courses were created through _client without the handler; this client reads
        // them with every GET cut to pages of two.
        var client = _standIn.Client<IProviderApiClient>(_standIn.Register(handler: InspectingHandler.SmallPages));

        // With maxItemCount 5 and pages of two, the client follows next links until it holds five
        // courses, so course 6 and course 7 are left out.
        var fivePagedByTwo = await client.GetCoursesAsync(5, $"shortName eq '{tag}'", "name");
        // With a null maxItemCount only the first page of two comes back, and no next link is
        // followed.
        var firstPageOnly = await client.GetCoursesAsync(null, $"shortName eq '{tag}'", "name");

        Assert.Equal(new[] { "course 1", "course 2", "course 3", "course 4", "course 5" }, fivePagedByTwo.Response.Items.Select(c => c.Name));
        Assert.Equal(new[] { "course 1", "course 2" }, firstPageOnly.Response.Items.Select(c => c.Name));
        // A filter that matches nothing gives an empty Items list rather than a failure.
        Assert.Empty((await client.GetCoursesAsync(5, $"shortName eq 'none {tag}'", "name")).Response.Items);
    }

    [Fact]
    public async Task P4_PostCourseSearch_finds_a_course()
    {
        var name = $"Projectmanagement {Guid.NewGuid()}";
        var course = await CreateCourse(new PostCourseDto { Name = name });

        var found = await _client.PostCourseSearch(new SearchQueryDto { Search = name });

        Assert.Equal(1, found.Response.Count);
        // Search documents carry the id as a string, hence the ToString on the course's Guid.
        Assert.Equal(course.Id.ToString(), found.Response.Results.Single().Document.Id);
        Assert.Equal(name, found.Response.Results.Single().Document.Name);
    }

    [Fact]
    public async Task P5_DeleteCourseAsync_deletes_a_course()
    {
        var course = await CreateCourse(new PostCourseDto { Name = "to delete" });

        var deleted = await _client.DeleteCourseAsync(course.Id);

        Assert.Equal(HttpStatusCode.NoContent, deleted.StatusCode);
        // The client reports the 404 as a status code instead of throwing, so a GET can check that
        // the course is gone.
        Assert.Equal(HttpStatusCode.NotFound, (await _client.GetCourseAsync(course.Id)).StatusCode);
    }

    [Fact]
    public async Task P6_GetProvidersAsync_and_GetProviderAsync_read_providers()
    {
        var tag = Guid.NewGuid().ToString();
        // Seed asserts 201 Created and returns the stored provider, whose Id is used below.
        var first = await StandIn.Seed(_client, "provider/v1/providers", new PostProviderDto { Name = "Academie A", FeedType = tag });
        await StandIn.Seed(_client, "provider/v1/providers", new PostProviderDto { Name = "Academie B", FeedType = tag });

        // Sorting on "name desc" puts Academie B before Academie A.
        var providers = await _client.GetProvidersAsync(10, $"feedType eq '{tag}'", "name desc");
        var provider = await _client.GetProviderAsync(first.Id, Array.Empty<string>());

        Assert.Equal(new[] { "Academie B", "Academie A" }, providers.Response.Items.Select(p => p.Name));
        Assert.Equal("Academie A", provider.Response.Name);
    }

    [Fact]
    public async Task P7_CalculatePriceAsync_calculates_a_course_price()
    {
        var course = await CreateCourse(new PostCourseDto { Name = "Excel expert" });

        // Worked numbers: 10% of 1000 is a discount of 100, leaving 900; the asserted VAT of 189
        // is 21% of 900, and 900 + 189 = 1089.
        var price = await _client.CalculatePriceAsync(course.Id, new PostCalculatePriceDto { AmountWithoutVat = 1000, DiscountPercentage = 10, StartMomentExternalId = "sm-1" });

        Assert.Equal(1000m, price.Response.TotalAmountWithoutDiscount);
        Assert.Equal(100m, price.Response.TotalDiscount);
        Assert.Equal(900m, price.Response.TotalAmountWithoutVat);
        Assert.Equal(189m, price.Response.TotalVat);
        Assert.Equal(1089m, price.Response.TotalAmount);
        Assert.Equal("sm-1", price.Response.StartMomentExternalId);
    }

    [Fact]
    public async Task P8_course_ratings_are_created_read_and_patched()
    {
        var student = Guid.NewGuid().ToString();

        // CourseId and AccountId are random GUIDs, so no course is created in this test for the
        // rating to belong to.
        var created = await _client.PostCourseRatingAsync(new PostProductRatingDto { CourseId = Guid.NewGuid().ToString(), AccountId = Guid.NewGuid().ToString(), ExternalStudentId = student, Rating = 3 });
        // Filtering on the unique student id returns only this rating, still at 3 before the
        // patch.
        var ratings = await _client.GetCourseRatingAsync(10, $"externalStudentId eq '{student}'");
        // The patch replaces Rating alone, so ExternalStudentId must come back unchanged.
        var patched = await _client.PatchCourseRatingAsync(created.Response.Id, new JsonPatchDocument<PatchProductRatingDto>().Replace(r => r.Rating, 5));

        Assert.Equal(HttpStatusCode.Created, created.StatusCode);
        Assert.Equal(3, Assert.Single(ratings.Response.Items).Rating);
        Assert.Equal(5, patched.Response.Rating);
        Assert.Equal(student, patched.Response.ExternalStudentId);
    }

    [Fact]
    public async Task P9_GetSegmentsAsync_follows_the_next_links_up_to_limit_from_offset()
    {
        var tag = Guid.NewGuid().ToString();
        foreach (var number in Enumerable.Range(1, 5))
            await StandIn.Seed(_client, "provider/v1/segments", new PostSegmentDto { Name = $"segment {number}", Description = tag });
        var client = _standIn.Client<IProviderApiClient>(_standIn.Register(handler: InspectingHandler.SmallPages));

        // The five segments are sorted by name, with 3 as the limit and 1 as the offset. Segment 1
        // is skipped and segments 2 to 4 are taken, which needs more than one page of two.
        var segments = await client.GetSegmentsAsync(3, 1, $"description eq '{tag}'", "name");

        Assert.Equal(new[] { "segment 2", "segment 3", "segment 4" }, segments.Response.Items.Select(s => s.Name));
        Assert.Empty((await client.GetSegmentsAsync(3, 1, $"description eq 'none {tag}'", "name")).Response.Items);
    }

    [Fact]
    public async Task P10_PostEvaluationSubmissionAsync_submits_an_evaluation()
    {
        var courseId = Guid.NewGuid();

        // Questions and their answers are nested in the submission, and the response echoes them
        // back with a new Id.
        var submitted = await _client.PostEvaluationSubmissionAsync(new PostEvaluationSubmissionDto
        {
            CourseId = courseId,
            CourseName = "Excel basis",
            IsComplete = true,
            Questions = new[] { new PostEvaluationQuestionDto { QuestionText = "Hoe was het?", Answers = new[] { new PostEvaluationAnswerDto { AnswerNumeric = 8 } } } }
        });

        Assert.Equal(HttpStatusCode.Created, submitted.StatusCode);
        Assert.NotEqual(Guid.Empty, submitted.Response.Id);
        Assert.Equal(courseId, submitted.Response.CourseId);
        Assert.Equal("Hoe was het?", submitted.Response.Questions.Single().QuestionText);
        Assert.Equal(8, submitted.Response.Questions.Single().Answers.Single().AnswerNumeric);
    }
}
