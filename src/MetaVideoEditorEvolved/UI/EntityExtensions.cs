/*
 * Converts engine objects into UI entities. Posters, actors and crew members each map to a fresh
 * UI object. CopyToMediaUiEntity then copies a whole engine item onto an existing UI node: it
 * first picks the subtype-specific fields from item.Type. Then it fills the shared video fields
 * and rebuilds every image, people, genre and trailer collection from the engine lists.
 */
using mveEngine;
using MetaVideoEditorEvolved.UI.Entity;

namespace MetaVideoEditorEvolved.UI
{
    public static class EntityExtensions
    {

        /// <summary>
        /// Copies the size, id, image, thumbnail and checked state into a new UI poster.
        /// </summary>
        public static PosterMediaItem ToPosterEntity(this mveEngine.Poster poster)
        {
            PosterMediaItem entity = new PosterMediaItem()
            {
                Height = poster.Height,
                Id = poster.Id,
                Image = poster.Image,
                Thumb = poster.Thumb,
                Width = poster.Width,
                Checked = poster.Checked
            };
            // Assigning Checked in the initializer sets IsDirty to true, so it is reset here. A
            // freshly converted poster therefore starts clean even when the source poster is
            // checked.
            entity.IsDirty = false;
            return entity;
        }

        /// <summary>
        /// Builds a new UI actor from the engine actor's image path, name and role.
        /// </summary>
        public static ActorMediaItem ToActorEntity(this mveEngine.Actor actor)
        {
            return new ActorMediaItem()
            {
                ImagePath = actor.ImagePath,
                Name = actor.Name,
                Role = actor.Role
            };
        }

        /// <summary>
        /// Builds a new UI crew member from the engine crew member's activity and name.
        /// </summary>
        public static CrewMemberMediaItem ToCrewMember(this mveEngine.CrewMember crewMember)
        {
            return new CrewMemberMediaItem()
            {
                Activity = crewMember.Activity,
                Name = crewMember.Name
            };
        }

        /// <summary>
        /// Assign UI entity from Item
        /// </summary>
        /// <param name="itemToFillIn">Entity of type MediaItemBaseEntity that will be filled with said UI entity</param>
        public static void CopyToMediaUiEntity(this Item item, MediaItemBaseEntity itemToFillIn)
        {
            // itemToFillIn must be an instance of the UI type matching item.Type. For Serie,
            // Season and Episode the as cast would give null and the next line would use it. For
            // Video a mismatch leaves baseVideoFile null, so the shared fields are skipped.
            try
            {
                VideoMediaElement baseVideoFile = null;
                switch (item.Type)
                {
                    case mveEngine.Entity.Video:
                        baseVideoFile = itemToFillIn as VideoMediaElement;
                        break;
                    case mveEngine.Entity.Serie:
                        var serieUi = itemToFillIn as SerieMediaItem;
                        // Cleared before refilling, so repeated copies replace the banners rather
                        // than add to them. A null BannersPaths leaves the list empty.
                        serieUi.Banners.Clear();
                        if (item.BannersPaths != null)
                        {
                            foreach (var banner in item.BannersPaths)
                            {
                                serieUi.Banners.Add(banner.ToPosterEntity());
                            }
                        }
                        // A missing primary banner clears any earlier one instead of keeping it.
                        if (item.PrimaryBanner != null)
                        {
                            serieUi.PrimaryBanner = item.PrimaryBanner.ToPosterEntity();
                        }
                        else
                        {
                            serieUi.PrimaryBanner = null;
                        }
                        // The series' provider id comes from the engine item's
                        // PrimaryProviderSerieId.
                        serieUi.PrimaryProviderId = item.PrimaryProviderSerieId;
                        baseVideoFile = serieUi;
                        break;
                    case mveEngine.Entity.Season:
                        var seasonUi = itemToFillIn as SeasonMediaItem;
                        seasonUi.SeasonNumber = item.SeasonNumber;
                        baseVideoFile = seasonUi;
                        break;
                    case mveEngine.Entity.Episode:
                        var episodeUi = itemToFillIn as EpisodeMediaItem;
                        episodeUi.EpisodeNumber = item.EpisodeNumber;
                        baseVideoFile = episodeUi;
                        break;
                    // Folders get no fields copied: baseVideoFile stays null and the shared block
                    // below is skipped.
                    case mveEngine.Entity.Folder:
                        break;
                    default:
                        // Any Type value not handled above throws.
                        throw new System.Exception("Invalid value for Entity");
                }

                // Reached for video, series, season and episode targets. Name and Title both take
                // item.Title.
                if (baseVideoFile != null)
                {
                    baseVideoFile.IsInError = item.IsInError;
                    baseVideoFile.Name = item.Title;
                    baseVideoFile.Overview = item.Overview;
                    baseVideoFile.DataState = item.DataState;
                    baseVideoFile.DateAdded = item.DateAdded;
                    baseVideoFile.HasChanged = item.HasChanged;
                    baseVideoFile.MPAARating = item.MPAARating;
                    baseVideoFile.OriginalTitle = item.OriginalTitle;
                    baseVideoFile.Rating = item.Rating;
                    baseVideoFile.RunningTime = item.RunningTime;
                    baseVideoFile.SortTitle = item.SortTitle;
                    baseVideoFile.Title = item.Title;
                    baseVideoFile.Year = item.Year;
                    baseVideoFile.Path = item.Path;
                    baseVideoFile.MediaType = item.Mediatype;
                    baseVideoFile.MetadataLocation = item.MetadataLocation;

                    // A null backdrop on the engine item clears the UI one rather than leaving the
                    // old one.
                    if (item.PrimaryBackdrop != null)
                    {
                        baseVideoFile.PrimaryBackdrop = item.PrimaryBackdrop.ToPosterEntity();
                    }
                    else
                    {
                        baseVideoFile.PrimaryBackdrop = null;
                    }

                    // Each collection below follows the same pattern. It is cleared, then rebuilt
                    // from the engine list if that list is not null. A null list leaves the UI
                    // collection empty rather than stale.
                    baseVideoFile.Posters.Clear();
                    if (item.ImagesPaths != null)
                    {
                        foreach (var poster in item.ImagesPaths)
                        {
                            baseVideoFile.Posters.Add(poster.ToPosterEntity());
                        }
                    }

                    baseVideoFile.Backdrops.Clear();
                    if (item.BackdropImagePaths != null)
                    {
                        foreach (var backdrop in item.BackdropImagePaths)
                        {
                            baseVideoFile.Backdrops.Add(backdrop.ToPosterEntity());
                        }
                    }

                    baseVideoFile.Actors.Clear();
                    if (item.Actors != null)
                    {
                        foreach (var actor in item.Actors)
                        {
                            baseVideoFile.Actors.Add(actor.ToActorEntity());
                        }
                    }

                    baseVideoFile.CrewMembers.Clear();
                    if (item.Crew != null)
                    {
                        foreach (var crewMember in item.Crew)
                        {
                            baseVideoFile.CrewMembers.Add(crewMember.ToCrewMember());
                        }
                    }

                    baseVideoFile.Genres.Clear();
                    if (item.Genres != null)
                    {
                        foreach (var genre in item.Genres)
                        {
                            baseVideoFile.Genres.Add(genre);
                        }
                    }

                    baseVideoFile.Trailers.Clear();
                    if(item.TrailerFiles != null)
                    { 
                        foreach (var trailer in item.TrailerFiles)
                        {
                            // Each trailer path string is wrapped in a new TrailerMediaItem.
                            baseVideoFile.Trailers.Add(new TrailerMediaItem() { FilePath = trailer});
                        }
                    }

                    // The UI PrimaryPoster is taken from the engine's PrimaryImage. A null value
                    // clears it.
                    if (item.PrimaryImage != null)
                    {
                        baseVideoFile.PrimaryPoster = item.PrimaryImage.ToPosterEntity();
                    }
                    else
                    {
                        baseVideoFile.PrimaryPoster = null;
                    }
                }
            }
            catch (System.Exception)
            {

                // throw; rethrows the same exception and keeps its original stack trace for the
                // caller.
                throw;
            }
        }
    }
}
