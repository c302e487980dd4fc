/*
 * Builds a news feed request for entries from the last day and a response page of two entries,
 * then prints both as JSON from DataContractJsonSerializer. It then parses the printed response
 * JSON back into a NewsFeedResponse and prints one line per entry, showing that the page survives
 * the round trip.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using FenteVia.LikeableWeb.Contract.Declarations;
using Feeds = FenteVia.LikeableWeb.Contract.NewsFeed;

namespace NewsFeedExample
{
    /// <summary>
    /// Writes a news feed request and a page of two entries as JSON, reads the page back and prints it.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Serializes the value with a DataContractJsonSerializer created for T on each call and
        /// returns the JSON text decoded from UTF-8.
        /// </summary>
        private static string Write<T>(T value)
        {
            using (var stream = new MemoryStream())
            {
                new DataContractJsonSerializer(typeof(T)).WriteObject(stream, value);
                // ToArray copies the whole buffer whatever the stream position, so the stream
                // needs no rewind after writing.
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        public static void Main()
        {
            // Ticks are 100-nanosecond units, so this start tick points one day before now.
            var request = new Feeds.NewsFeedRequest { StartTick = DateTime.UtcNow.AddDays(-1).Ticks };
            var response = new Feeds.NewsFeedResponse
            {
                NextStartTick = DateTime.UtcNow.Ticks,
                NewsFeeds = new[]
                {
                    new Feeds.NewsFeed
                    {
                        PostId = "post-1",
                        Text = "Opening day",
                        Likes = 12,
                        AttachedMediaType = AttachedMediaType.Photo,
                        SourceSystem = SourceSystem.Instagram,
                        Photos = new[] { new Feeds.NewsFeedPhoto { LinkUrl = "http://localhost/1.jpg", Width = 800, Height = 600 } },
                    },
                    new Feeds.NewsFeed { PostId = "post-2", Text = "Thanks for coming", Likes = 3 },
                },
            };

            Console.WriteLine("Request:  " + Write(request));
            var json = Write(response);
            Console.WriteLine("Response: " + json);

            // The same JSON that was printed is encoded back to UTF-8 bytes, so the reader parses
            // exactly what appears on the console.
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
            {
                var page = (Feeds.NewsFeedResponse)new DataContractJsonSerializer(typeof(Feeds.NewsFeedResponse)).ReadObject(stream);
                Console.WriteLine("Read back, next start tick " + page.NextStartTick + ":");
                foreach (var feed in page.NewsFeeds)
                {
                    Console.WriteLine("  {0} from {1}: \"{2}\", {3} likes, media {4}",
                        feed.PostId, feed.SourceSystem, feed.Text, feed.Likes, feed.AttachedMediaType);
                }
            }
        }
    }
}
