/*
 * Round-trips each contract type through DataContractJsonSerializer and checks that its values
 * survive: hello and authenticated hello messages, a news feed request, a two-entry response page,
 * an empty page and two event enums. Every test goes through the shared Write and Read helpers.
 * Some tests also inspect the raw JSON text to pin down how flags, empty lists and enums appear on
 * the wire.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using Xunit;

namespace FenteVia.LikeableWeb.Contract.Tests
{
    using Declarations;
    using Hello;
    using NewsFeed;

    /// <summary>
    /// Each job's contract types written as JSON the way WCF's web endpoints carry them, and read back.
    /// </summary>
    public class ContractTests
    {
        private static string Write<T>(T value)
        {
            using (var stream = new MemoryStream())
            {
                new DataContractJsonSerializer(typeof(T)).WriteObject(stream, value);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// Inverse of Write: the JSON is encoded back to UTF-8 bytes and parsed by a serializer
        /// built for T.
        /// </summary>
        private static T Read<T>(string json)
        {
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
            {
                return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(stream);
            }
        }

        [Fact]
        public void HelloAndAuthHelloCarryNameOutAndResultBack()
        {
            Assert.Equal("Ann", Read<HelloRequest>(Write(new HelloRequest { Name = "Ann" })).Name);
            Assert.Equal("Hi Ann", Read<HelloResponse>(Write(new HelloResponse { Result = "Hi Ann" })).Result);
            Assert.Equal("Bob", Read<AuthHelloRequest>(Write(new AuthHelloRequest { Name = "Bob" })).Name);
            Assert.Equal("Hi Bob", Read<AuthHelloResponse>(Write(new AuthHelloResponse { Result = "Hi Bob" })).Result);
        }

        [Fact]
        public void NewsFeedPageKeepsEveryEntryThroughTheTrip()
        {
            Assert.Equal(42L, Read<NewsFeedRequest>(Write(new NewsFeedRequest { StartTick = 42 })).StartTick);

            // Fills members of every kind an entry has (strings, a decimal, counts, a flag enum, a
            // plain enum, a UTC date and the three child lists), so each kind is checked
            // separately after the trip.
            var full = new NewsFeed
            {
                PostId = "p1",
                LocationName = "Prague",
                Latitude = 50.08m,
                Likes = 7,
                AttachedMediaType = AttachedMediaType.Photo | AttachedMediaType.Video,
                SourceSystem = SourceSystem.Instagram,
                Created = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc),
                Comments = new[] { new NewsFeedComment { Text = "nice", Likes = 3 } },
                Photos = new[] { new NewsFeedPhoto { LinkUrl = "http://localhost/p.jpg", Width = 640 } },
                Videos = new[] { new NewsFeedVideo { LinkUrl = "http://localhost/v.mp4" } },
            };
            // The second entry is left at all defaults to show what an untouched entry writes and
            // reads back as.
            var json = Write(new NewsFeedResponse { NewsFeeds = new[] { full, new NewsFeed() }, NextStartTick = 1234 });

            // Photo | Video appears as the number 6 because enums are written as numeric values;
            // the empty-list checks are met by the default entry, whose lists are expected as []
            // rather than null.
            Assert.Contains("\"AttachedMediaType\":6", json);
            Assert.Contains("\"Comments\":[]", json);
            Assert.Contains("\"Photos\":[]", json);
            Assert.Contains("\"Videos\":[]", json);
            var page = Read<NewsFeedResponse>(json);
            Assert.Equal(1234L, page.NextStartTick);
            var feeds = page.NewsFeeds.ToList();
            Assert.Equal(2, feeds.Count);
            Assert.Equal("p1", feeds[0].PostId);
            Assert.Equal("Prague", feeds[0].LocationName);
            Assert.Equal(50.08m, feeds[0].Latitude);
            Assert.Equal(7L, feeds[0].Likes);
            Assert.Equal(AttachedMediaType.Photo | AttachedMediaType.Video, feeds[0].AttachedMediaType);
            Assert.Equal(SourceSystem.Instagram, feeds[0].SourceSystem);
            // The read-back date is converted to UTC before comparing, because the original is UTC
            // and the value read back may come in another kind.
            Assert.Equal(full.Created, feeds[0].Created.ToUniversalTime());
            Assert.Equal("nice", feeds[0].Comments.Single().Text);
            Assert.Equal(3L, feeds[0].Comments.Single().Likes);
            Assert.Equal(640L, feeds[0].Photos.Single().Width);
            Assert.Equal("http://localhost/v.mp4", feeds[0].Videos.Single().LinkUrl);
            // The default entry never set a source, yet it is expected to read back as Facebook.
            Assert.Equal(SourceSystem.Facebook, feeds[1].SourceSystem);
            Assert.Empty(feeds[1].Comments);
        }

        [Fact]
        public void EmptyPageWritesNoEntriesRatherThanNull()
        {
            // A fresh response is expected to write its list as [], so code that loops over
            // NewsFeeds gets an empty page rather than null.
            Assert.Contains("\"NewsFeeds\":[]", Write(new NewsFeedResponse()));
        }

        [Fact]
        public void EventDeclarationsKeepTheirNumbersOnTheWire()
        {
            // Enums go on the wire as bare numbers, so these checks pin each declaration's numeric
            // value; renumbering one would change what readers receive.
            Assert.Equal("20", Write(StatusType.DeletedByUser));
            Assert.Equal("2", Write(NotificationType.ApprovedEnabled));
        }
    }
}
