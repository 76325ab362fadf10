/*
 * Builds a small library tree in memory and prints it: one folder holding a movie and a series,
 * the series holding one season of two episodes. Each node is filled from an engine Item through
 * CopyToMediaUiEntity. Each node is also linked into its parent's child collection. The kernel
 * gets the folder as its only root in MediaItems, and every node in FlatListOfMediaItems. Only the
 * folder is then marked for update, and the tree is printed from the roots down.
 */
using System;
using MetaVideoEditorEvolved.UI;
using MetaVideoEditorEvolved.UI.Entity;
using mveEngine;

namespace MetaVideoEditorEvolved.Example
{
    /// <summary>
    /// Copies engine items into entities, joins them into a display model, checks the folder for
    /// update and prints the tree.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Holds two views of the same nodes: the roots in MediaItems, which Print walks, and
            // every node in FlatListOfMediaItems.
            var kernel = new KernelEntity();

            var folder = new FolderMediaItem();
            new Item() { Type = mveEngine.Entity.Folder, Title = "Movies and series" }.CopyToMediaUiEntity(folder);
            // Folders get no field copy, so the caller names them.
            folder.Name = "Movies and series";

            var movie = new MovieMediaItem();
            new Item() { Type = mveEngine.Entity.Video, Title = "The Long Road", Year = 2004 }.CopyToMediaUiEntity(movie);

            var serie = new SerieMediaItem();
            // Per EntityTests, PrimaryProviderSerieId lands on the series as PrimaryProviderId.
            new Item() { Type = mveEngine.Entity.Serie, Title = "Harbour Lights", PrimaryProviderSerieId = "7101" }.CopyToMediaUiEntity(serie);

            // The parent link and the child collection are set separately, so both steps are
            // needed to join the season both ways.
            var season = new SeasonMediaItem() { ParentSerie = serie };
            new Item() { Type = mveEngine.Entity.Season, Title = "Season 1", SeasonNumber = "1" }.CopyToMediaUiEntity(season);
            serie.Seasons.Add(season);

            foreach (var number in new[] { "1", "2" })
            {
                // Numbers stay strings because Item keeps EpisodeNumber as a string.
                var episode = new EpisodeMediaItem() { ParentSeason = season };
                new Item() { Type = mveEngine.Entity.Episode, Title = "Episode " + number, EpisodeNumber = number }.CopyToMediaUiEntity(episode);
                season.Episodes.Add(episode);
            }

            folder.ContentItems.Add(movie);
            folder.ContentItems.Add(serie);
            // Only the folder is a root; the movie and series are reached through ContentItems, so
            // adding them here as well would print them twice.
            kernel.MediaItems.Add(folder);
            // The flat list takes all six nodes in tree order.
            foreach (var item in new MediaItemBaseEntity[] { folder, movie, serie, season, season.Episodes[0], season.Episodes[1] })
            {
                kernel.FlatListOfMediaItems.Add(item);
            }

            // Set on the folder alone; EntityTests expects this to cascade to every node below it
            // through the child collections.
            folder.IsCheckedForUpdate = true;

            foreach (var item in kernel.MediaItems)
            {
                Print(item, 0);
            }
        }

        /// <summary>
        /// Walks the tree depth first, indenting two spaces per level and marking checked nodes
        /// with x. At depth 2, for example, the name gets four leading spaces.
        /// </summary>
        private static void Print(MediaItemBaseEntity item, int depth)
        {
            Console.WriteLine("{0}{1} [{2}]", new string(' ', depth * 2), item.Name, item.IsCheckedForUpdate ? "x" : " ");
            // Starts as an empty array so leaf types loop zero times. The non-generic type lets
            // any of the three child collections be assigned; the foreach then casts each element
            // to MediaItemBaseEntity.
            System.Collections.IEnumerable children = new MediaItemBaseEntity[0];
            // Any type other than these three has no children here.
            if (item is FolderMediaItem)
            {
                children = ((FolderMediaItem)item).ContentItems;
            }
            else if (item is SerieMediaItem)
            {
                children = ((SerieMediaItem)item).Seasons;
            }
            else if (item is SeasonMediaItem)
            {
                children = ((SeasonMediaItem)item).Episodes;
            }
            foreach (MediaItemBaseEntity child in children)
            {
                Print(child, depth + 1);
            }
        }
    }
}
