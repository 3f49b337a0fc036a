/*
 * Builds three requests and prints one line for each. The first is an archive search over two
 * random cameras and the Alarm and Error categories for one day. The second is a day's schedule
 * whose overlapping hour ranges are squashed. The third is a zone drawn from a small byte grid
 * onto a 640x480 frame. The three parts share only the day value and run in order.
 */
using System;
using System.Linq;
using Gardalor;
using Gardalor.Action_;
using Gardalor.Archiving;
using Gardalor.NewArchive;
using Gardalor.RealTimeFrameProviding;
using GUISDK;

// What a plugin does with the SDK: an archive search, a schedule, a zone on a frame.
internal static class Program
{
    private const int CategoryColumn = 3;

    private static void Main()
    {
        var cameras = SelectedItemsStrict<Guid>.CreateStrictSelective(new[] { Guid.NewGuid(), Guid.NewGuid() });
        var categories = SelectedItems<EventCategories>.CreateSelective(new[] { EventCategories.Alarm, EventCategories.Error });
        var query = new RawQueryOptions();
        // Adds an Equal condition on column CategoryColumn against the category selection; the
        // output reads it back as comparison set 0.
        RawQueryOptionsHelper.AddComparison(query, CategoryColumn, ArchiveDbDataComparisonTypes.Equal, categories);
        var day = new DateTime(2024, 3, 1);
        var search = new FindSpecialEventsOptions(cameras, Guid.Empty, categories, day, day.AddDays(1), true, 0, 100,
            null, ArchiveTypes.Main, query);
        var conditions = search.QueryOptions.GetComparison(0)
            .Select(item => $"column {item.ColIndex} {item.DbDataComparisonTypesString} {item.Data}");
        Console.WriteLine($"Search: {search.SelectedChannels.Items.Count} cameras, {search.QueryOptions.ComparisonsCount} condition set: {string.Join(" or ", conditions)}");

        // Ranges 8-12 and 11-14 intersect, as do 18-20 and 19-24, so the squash has two
        // intersecting pairs to work on.
        var schedule = new[] { (8, 12), (11, 14), (18, 20), (19, 24) }
            .Select(hours => new TimeInterval(day.AddHours(hours.Item1), day.AddHours(hours.Item2)));
        // Sorting by start fixes the print order. Hours are offsets from the day, so an end at 24
        // prints as 24:00, not 00:00.
        var squashed = schedule.SquashIntersectedIntervals().OrderBy(interval => interval.TimeFrom)
            .Select(interval => $"{(interval.TimeFrom - day).TotalHours:00}:00-{(interval.TimeTo - day).TotalHours:00}:00");
        Console.WriteLine($"Schedule: {string.Join(", ", squashed)}");

        var grid = new byte[3, 4];
        grid[1, 2] = 1;
        var zone = new ZoneBase(grid);
        zone.InitPixelMap(640, 480);
        int pixels = zone.pixelMap.Cast<byte>().Count(cell => cell == 1);
        var bounds = zone.GetBoundingRectRel();
        Console.WriteLine($"Zone: cell (2, 1) of a 4x3 grid covers {pixels} of 640x480 pixels, x {bounds.Left:0.##}-{bounds.Right:0.##}, y {bounds.Top:0.##}-{bounds.Bottom:0.##}");
    }
}
