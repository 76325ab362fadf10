/*
 * xUnit tests of the editor entities and of the conversions from engine objects to them. NewItem
 * fills every field of an engine Item with distinct values, and Copy creates an entity of the
 * asked type and copies that Item into it. Each test can therefore check which source value
 * reaches which entity member, and which ones a given type ignores. The tests cover change
 * notification, the update-check cascade, the poster dirty flag, per-type copies, the emptying of
 * kept collections, and the errors on bad types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MetaVideoEditorEvolved.UI;
using MetaVideoEditorEvolved.UI.Entity;
using mveEngine;
using Xunit;

namespace MetaVideoEditorEvolved.Tests
{
    public class EntityTests
    {
        /// <summary>
        /// Thumb and Image derive from the id: "p1" gives "p1.thumb" and "p1.jpg", which the
        /// conversion test checks.
        /// </summary>
        private static Poster NewPoster(string id, bool isChecked)
        {
            return new Poster() { Id = id, Thumb = id + ".thumb", Image = id + ".jpg", Width = "680", Height = "1000", Checked = isChecked };
        }

        /// <summary>
        /// Sets series, season and episode fields on every type, so the per-type tests show which
        /// entity picks each one up. PrimaryImage is a separate Poster sharing only its Id with the
        /// first ImagesPaths entry, so the tests compare by Id.
        /// </summary>
        private static Item NewItem(mveEngine.Entity type, string title)
        {
            return new Item()
            {
                Type = type,
                Title = title,
                OriginalTitle = title + " (original)",
                SortTitle = title + " sort",
                Overview = "Overview of " + title,
                MPAARating = "PG",
                Path = "/media/" + title,
                Mediatype = "mkv",
                MetadataLocation = "/media/" + title + "/meta",
                IsInError = true,
                HasChanged = true,
                DataState = 2,
                DateAdded = new DateTime(2020, 5, 1),
                Rating = 7.5f,
                RunningTime = 95,
                Year = 2004,
                ImagesPaths = new List<Poster>() { NewPoster("p1", true), NewPoster("p2", false) },
                BackdropImagePaths = new List<Poster>() { NewPoster("b1", false) },
                BannersPaths = new List<Poster>() { NewPoster("n1", false) },
                PrimaryImage = NewPoster("p1", true),
                PrimaryBackdrop = NewPoster("b1", false),
                PrimaryBanner = NewPoster("n1", false),
                Actors = new List<Actor>() { new Actor() { Name = "Ann Lee", Role = "Captain", ImagePath = "ann.jpg" } },
                Crew = new List<CrewMember>() { new CrewMember() { Name = "Bo Park", Activity = "Director" } },
                Genres = new List<string>() { "Drama", "Mystery" },
                TrailerFiles = new List<string>() { "/media/trailer.mkv" },
                PrimaryProviderSerieId = "7101",
                SeasonNumber = "3",
                EpisodeNumber = "12"
            };
        }

        /// <summary>
        /// The new() constraint lets the helper create the entity; the base-type constraint makes
        /// it a valid copy target.
        /// </summary>
        private static T Copy<T>(Item item) where T : MediaItemBaseEntity, new()
        {
            var entity = new T();
            item.CopyToMediaUiEntity(entity);
            return entity;
        }

        [Fact]
        public void EntitiesRaiseTheNameOfTheChangedProperty()
        {
            var movie = new MovieMediaItem();
            var raised = new List<string>();
            // Attached before the copy so every notification raised during it is recorded.
            // Contains checks names only, not their order or count.
            movie.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);
            NewItem(mveEngine.Entity.Video, "The Long Road").CopyToMediaUiEntity(movie);
            Assert.Contains("Title", raised);
            Assert.Contains("Year", raised);
            Assert.Contains("Name", raised);
            Assert.Contains("PrimaryPoster", raised);

            var kernel = new KernelEntity();
            // Reuses the same list, so Last confirms that setting Cache raised its own name after
            // everything recorded before.
            kernel.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);
            kernel.Cache = new Cache();
            Assert.Equal("Cache", raised.Last());
        }

        [Fact]
        public void CheckingForUpdateCascadesDownTheTree()
        {
            // The nodes are joined only through child collections, with no parent links set, so
            // the cascade here can only follow ContentItems, Seasons and Episodes.
            var folder = Copy<FolderMediaItem>(NewItem(mveEngine.Entity.Folder, "All"));
            var movie = Copy<MovieMediaItem>(NewItem(mveEngine.Entity.Video, "The Long Road"));
            var serie = Copy<SerieMediaItem>(NewItem(mveEngine.Entity.Serie, "Harbour Lights"));
            var season = Copy<SeasonMediaItem>(NewItem(mveEngine.Entity.Season, "Season 1"));
            var episodes = new[] { Copy<EpisodeMediaItem>(NewItem(mveEngine.Entity.Episode, "E1")), Copy<EpisodeMediaItem>(NewItem(mveEngine.Entity.Episode, "E2")) };
            foreach (var episode in episodes)
            {
                season.Episodes.Add(episode);
            }
            serie.Seasons.Add(season);
            folder.ContentItems.Add(movie);
            folder.ContentItems.Add(serie);

            folder.IsCheckedForUpdate = true;
            Assert.All(new MediaItemBaseEntity[] { folder, movie, serie, season, episodes[0], episodes[1] }, item => Assert.True(item.IsCheckedForUpdate));

            var episodesCheckedWhenRaised = new List<bool>();
            // Records the episodes' state at the moment the season raises its change. The expected
            // [false, false] means the episodes are cleared before the season notifies.
            season.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == "IsCheckedForUpdate")
                {
                    episodesCheckedWhenRaised.AddRange(season.Episodes.Select(episode => episode.IsCheckedForUpdate));
                }
            };
            // The cascade runs downward only: the parent series, the folder and the sibling movie
            // stay checked.
            season.IsCheckedForUpdate = false;
            Assert.All(new MediaItemBaseEntity[] { season, episodes[0], episodes[1] }, item => Assert.False(item.IsCheckedForUpdate));
            Assert.All(new MediaItemBaseEntity[] { folder, movie, serie }, item => Assert.True(item.IsCheckedForUpdate));
            Assert.Equal(new[] { false, false }, episodesCheckedWhenRaised);
        }

        [Fact]
        public void AnyAssignmentOfCheckedMarksThePosterDirty()
        {
            // Converting an unchecked poster leaves it clean. Assigning the same false value then
            // still marks it dirty, so the flag follows assignments, not changes of value.
            var poster = NewPoster("p1", false).ToPosterEntity();
            Assert.False(poster.IsDirty);
            poster.Checked = false;
            Assert.True(poster.IsDirty);
        }

        [Fact]
        public void EnginePosterActorAndCrewMemberConvertToEntities()
        {
            var poster = NewPoster("p1", true).ToPosterEntity();
            // All five strings and Checked carry over, but the converted poster starts clean.
            Assert.Equal(new[] { "p1.thumb", "p1.jpg", "p1", "680", "1000" }, new[] { poster.Thumb, poster.Image, poster.Id, poster.Width, poster.Height });
            Assert.True(poster.Checked);
            Assert.False(poster.IsDirty);

            var actor = new Actor() { Name = "Ann Lee", Role = "Captain", ImagePath = "ann.jpg" }.ToActorEntity();
            Assert.Equal(new[] { "Ann Lee", "Captain", "ann.jpg" }, new[] { actor.Name, actor.Role, actor.ImagePath });

            var crewMember = new CrewMember() { Name = "Bo Park", Activity = "Director" }.ToCrewMember();
            Assert.Equal(new[] { "Bo Park", "Director" }, new[] { crewMember.Name, crewMember.Activity });
        }

        [Fact]
        public void VideoItemCopiesEverySharedFieldAndList()
        {
            // Besides the direct fields, Mediatype maps to MediaType, ImagesPaths to Posters,
            // BackdropImagePaths to Backdrops, and TrailerFiles to Trailers through FilePath.
            // PrimaryImage becomes PrimaryPoster.
            var item = NewItem(mveEngine.Entity.Video, "The Long Road");
            var movie = Copy<MovieMediaItem>(item);

            Assert.Equal("The Long Road", movie.Name);
            Assert.Equal("The Long Road", movie.Title);
            Assert.Equal(new[] { item.OriginalTitle, item.SortTitle, item.Overview, item.MPAARating, item.Path, item.Mediatype, item.MetadataLocation },
                new[] { movie.OriginalTitle, movie.SortTitle, movie.Overview, movie.MPAARating, movie.Path, movie.MediaType, movie.MetadataLocation });
            Assert.True(movie.IsInError);
            Assert.True(movie.HasChanged);
            Assert.Equal(2, movie.DataState);
            Assert.Equal(item.DateAdded, movie.DateAdded);
            Assert.Equal(7.5f, movie.Rating);
            Assert.Equal(95, movie.RunningTime);
            Assert.Equal(2004, movie.Year);

            Assert.Equal(new[] { "p1", "p2" }, movie.Posters.Select(poster => poster.Id));
            Assert.Equal("b1", Assert.Single(movie.Backdrops).Id);
            Assert.Equal("Captain", Assert.Single(movie.Actors).Role);
            Assert.Equal("Director", Assert.Single(movie.CrewMembers).Activity);
            Assert.Equal(new[] { "Drama", "Mystery" }, movie.Genres);
            Assert.Equal("/media/trailer.mkv", Assert.Single(movie.Trailers).FilePath);
            Assert.Equal("p1", movie.PrimaryPoster.Id);
            Assert.Equal("b1", movie.PrimaryBackdrop.Id);
        }

        [Fact]
        public void EachTypeCopiesItsOwnFields()
        {
            // A series also takes the banners and maps PrimaryProviderSerieId to
            // PrimaryProviderId.
            var serie = Copy<SerieMediaItem>(NewItem(mveEngine.Entity.Serie, "Harbour Lights"));
            Assert.Equal("n1", Assert.Single(serie.Banners).Id);
            Assert.Equal("n1", serie.PrimaryBanner.Id);
            Assert.Equal("7101", serie.PrimaryProviderId);
            Assert.Equal("Harbour Lights", serie.Title);

            // NewItem always sets SeasonNumber to "3"; the title is chosen to match it.
            var season = Copy<SeasonMediaItem>(NewItem(mveEngine.Entity.Season, "Season 3"));
            Assert.Equal("3", season.SeasonNumber);
            Assert.Equal("Season 3", season.Title);

            var episode = Copy<EpisodeMediaItem>(NewItem(mveEngine.Entity.Episode, "Homecoming"));
            Assert.Equal("12", episode.EpisodeNumber);
            Assert.Equal("Homecoming", episode.Title);

            // A folder keeps a null Name even though the Item's title is "All", which is why
            // Program names its folder by hand.
            var folder = Copy<FolderMediaItem>(NewItem(mveEngine.Entity.Folder, "All"));
            Assert.Null(folder.Name);
            Assert.Empty(folder.ContentItems);
        }

        [Fact]
        public void CopyFromAnItemWithoutListsEmptiesTheSameCollections()
        {
            var serie = Copy<SerieMediaItem>(NewItem(mveEngine.Entity.Serie, "Harbour Lights"));
            // Collection references are taken after a full copy, while they still hold entries.
            var collections = new System.Collections.ICollection[] { serie.Posters, serie.Backdrops, serie.Banners, serie.Actors, serie.CrewMembers, serie.Genres, serie.Trailers };

            // This Item has null lists and null primary images.
            new Item() { Type = mveEngine.Entity.Serie, Title = "Harbour Lights" }.CopyToMediaUiEntity(serie);

            var after = new System.Collections.ICollection[] { serie.Posters, serie.Backdrops, serie.Banners, serie.Actors, serie.CrewMembers, serie.Genres, serie.Trailers };
            // Zip pairs each collection before and after; Same requires the instances to be reused
            // and emptied rather than replaced.
            Assert.All(collections.Zip(after), pair => Assert.Same(pair.First, pair.Second));
            Assert.All(collections, collection => Assert.Empty(collection));
            // The primary images are cleared too, not kept from the first copy.
            Assert.Null(serie.PrimaryPoster);
            Assert.Null(serie.PrimaryBackdrop);
            Assert.Null(serie.PrimaryBanner);
        }

        [Fact]
        public void CopyOfAnUnknownOrMismatchedTypeThrows()
        {
            var movie = new MovieMediaItem();
            // 99 is not a member of the Entity enum.
            var item = NewItem((mveEngine.Entity)99, "Unknown");
            // Throws requires exactly Exception, not a subclass, with this message.
            var error = Assert.Throws<Exception>(() => item.CopyToMediaUiEntity(movie));
            Assert.Equal("Invalid value for Entity", error.Message);
            // The entity stays untouched, so the type is checked before any field is copied.
            Assert.Null(movie.Title);
            Assert.Empty(movie.Posters);

            // ThrowsAny accepts any exception type, because only the fact of failure is pinned for
            // a series item copied into a movie.
            Assert.ThrowsAny<Exception>(() => NewItem(mveEngine.Entity.Serie, "Harbour Lights").CopyToMediaUiEntity(new MovieMediaItem()));
        }
    }
}
