using System;
using System.Reflection;
using Jalterex.Logging;

namespace Jalterex.Gps {
	/// <summary>
	/// PlaceFinderFactory class contains static methods to create different implementations of <see cref="IPlaceFinder"/>.
	/// This is very convenient because this way it is not needed to add references to different implementations of <see cref="IPlaceFinder"/>.
	/// </summary>
	public static class PlaceFinderFactory {
		/// <summary>
		/// Shared by every factory method. Each method logs its own failures, so the caller sees
		/// only a null result.
		/// </summary>
		private static readonly ILog Log = LogManager.GetLogger();


		#region Akis

		/// <summary>
		/// Creates an <see cref="IPlaceFinder"/> for Akis maps.
		/// </summary>
		/// <param name="akisLayerMappingsFilePath">Path to Akis layer mapping file</param>
		/// <param name="mapName">Akis map name</param>
		/// <returns>IPlaceFinder interface</returns>
		public static IPlaceFinder CreateAkisPlaceFinder(string akisLayerMappingsFilePath, string mapName) {
			IPlaceFinder placeFinder = null;

			try {
				// With throwOnError true, a missing assembly or type throws and is logged below,
				// so the null check after this only guards the contract. Lookup is case-sensitive
				// because ignoreCase is false.
				Type type = Type.GetType("Jalterex.AkisReverseGeocoding.AkisPlaceFinder,AkisReverseGeocoding", true, false);
				if (type != null) {
					// The lookup needs a public constructor taking exactly two strings in this
					// order. If none matches, the result is null and the method returns null
					// without logging.
					ConstructorInfo constructorInfo = type.GetConstructor(new Type[] {typeof(string), typeof(string)});
					if (constructorInfo != null) {
						// Exceptions thrown by the provider's constructor arrive wrapped in
						// TargetInvocationException. A type that does not implement IPlaceFinder
						// fails this cast with InvalidCastException. Both are caught below, so
						// callers only ever see null.
						placeFinder = (IPlaceFinder)constructorInfo.Invoke(new object[] {akisLayerMappingsFilePath, mapName});
					}
				}
			} catch (Exception ex) {
				// Every failure is swallowed here, so callers must check the result for null
				// before use.
				Log.Error("SelroTro.Gps.PlaceFinderFactory.CreateAkisPlaceFinder while creating AkisPlaceFinder", ex);
			}

			return placeFinder;
		}
		#endregion

		#region Database

		/// <summary>
		/// Creates an <see cref="IPlaceFinder"/> for database. 
		/// </summary>
		/// <returns>IPlaceFinder interface</returns>
		public static IPlaceFinder CreateDbPlaceFinder() {
			IPlaceFinder placeFinder = null;

			try {
				// This overload returns null instead of throwing when the assembly or type cannot
				// be found, so a missing provider yields null with nothing logged. Only load
				// failures inside a found assembly and constructor failures reach the catch.
				Type type = Type.GetType("Jalterex.DbReverseGeocoding.DbPlaceFinder,DbReverseGeocoding");
				if (type != null) {
					ConstructorInfo constructorInfo = type.GetConstructor(new Type[] {});
					if (constructorInfo != null) {
						placeFinder = (IPlaceFinder)constructorInfo.Invoke(new object[] {});
					}
				}
			} catch (Exception ex) {
				Log.Error("SelroTro.Gps.PlaceFinderFactory.CreateDbPlaceFinder while creating DbPlaceFinder", ex);
			}

			return placeFinder;
		}
		#endregion

		#region Map24

		/// <summary>
		/// Creates an <see cref="IPlaceFinder"/> for Map24. 
		/// </summary>
		/// <returns>IPlaceFinder interface</returns>
		public static IPlaceFinder CreateMap24PlaceFinder() {
			IPlaceFinder placeFinder = null;

			try {
				// No throwOnError here, so a missing assembly returns null silently.
				Type type = Type.GetType("Jalterex.Map24ReverseGeocoding.Map24PlaceFinder,Map24ReverseGeocoding");
				if (type != null) {
					ConstructorInfo constructorInfo = type.GetConstructor(new Type[] {});
					if (constructorInfo != null) {
						placeFinder = (IPlaceFinder)constructorInfo.Invoke(new object[] {});
					}
				}
			} catch (Exception ex) {
				Log.Error("SelroTro.Gps.PlaceFinderFactory.CreateMap24PlaceFinder while creating Map24PlaceFinder", ex);
			}

			return placeFinder;
		}
		#endregion
		#region MapX
		/// <summary>
		/// Creates an <see cref="IPlaceFinder"/> for MapX maps.
		/// </summary>
		/// <param name="mapXLayerMappingsFilePath">Path to MapX layer mapping file</param>
		/// <returns>IPlaceFinder interface</returns>
		public static IPlaceFinder CreateMapXPlaceFinder(string mapXLayerMappingsFilePath) {
			IPlaceFinder placeFinder = null;

			try {
				// Throws on a missing type, like the Akis loader, so this failure is logged rather
				// than silently returning null.
				Type type = Type.GetType("Jalterex.MapXReverseGeocoding.MapXPlaceFinder,MapXReverseGeocoding", true, false);
				if (type != null) {
					// Needs a public constructor taking a single string. The argument is passed
					// through even if it is null.
					ConstructorInfo constructorInfo = type.GetConstructor(new Type[] { typeof(string) });
					if (constructorInfo != null) {
						placeFinder = (IPlaceFinder)constructorInfo.Invoke(new object[] { mapXLayerMappingsFilePath});
					}
				}
			} catch (Exception ex) {
				Log.Error("SelroTro.Gps.PlaceFinderFactory.CreateMapXPlaceFinder while creating MapXPlaceFinder", ex);
			}

			return placeFinder;
		}
		#endregion

		#region MapXUkraliznica
		/// <summary>
		/// Creates an <see cref="IRailRoads"/> for MapX maps.
		/// </summary>
		/// <param name="mapXLayerMappingsFilePath">Path to MapX layer mapping file</param>
		/// <returns>IRailRoads interface</returns>
		public static IRailRoads CreateMapXUkraliznicaPlaceFinder(string mapXLayerMappingsFilePath) {
			IRailRoads ukraliznica = null;

			try {
				// This type lives in the same assembly as MapXPlaceFinder, so one deployed
				// assembly serves both factory methods.
				Type type = Type.GetType("Jalterex.MapXReverseGeocoding.MapXUkraliznicaPlaceFinder,MapXReverseGeocoding", true, false);
				if (type != null) {
					ConstructorInfo constructorInfo = type.GetConstructor(new Type[] { typeof(string) });
					if (constructorInfo != null) {
						// The type must implement IRailRoads, not IPlaceFinder, or the cast throws
						// and the result is null.
						ukraliznica = (IRailRoads)constructorInfo.Invoke(new object[] { mapXLayerMappingsFilePath });
					}
				}
			} catch (Exception ex) {
				Log.Error("SelroTro.Gps.PlaceFinderFactory.CreateMapXUkraliznicaPlaceFinder while creating MapXPlaceFinder", ex);
			}

			return ukraliznica;
		}
		#endregion 

		#region MapCenter

		/// <summary>
		/// Creates an <see cref="IPlaceFinder"/> for MapCenter. 
		/// </summary>
		/// <returns>IPlaceFinder interface</returns>
		public static IPlaceFinder CreateMapCenterPlaceFinder() {
			IPlaceFinder placeFinder = null;

			try {
				// No throwOnError here, so a missing assembly returns null silently.
				Type type = Type.GetType("Jalterex.MapCenterReverseGeocoding.MapCenterPlaceFinder,MapCenterReverseGeocoding");
				if (type != null) {
					ConstructorInfo constructorInfo = type.GetConstructor(new Type[] { });
					if (constructorInfo != null) {
						placeFinder = (IPlaceFinder)constructorInfo.Invoke(new object[] { });
					}
				}
			} catch (Exception ex) {
				Log.Error("SelroTro.Gps.PlaceFinderFactory.CreateMapCenterPlaceFinder while creating MapCenterPlaceFinder", ex);
			}

			return placeFinder;
		}
		#endregion

		#region Osm

		/// <summary>
		/// Creates an <see cref="IPlaceFinder"/> for Osm. 
		/// </summary>
		/// <returns>IPlaceFinder interface</returns>
		public static IPlaceFinder CreateOsmPlaceFinder() {
			IPlaceFinder placeFinder = null;

			try {
				// No throwOnError here, so a missing assembly returns null silently.
				Type type = Type.GetType("Jalterex.OsmReverseGeocoding.OsmPlaceFinder,OsmReverseGeocoding");
				if (type != null) {
					ConstructorInfo constructorInfo = type.GetConstructor(new Type[] { });
					if (constructorInfo != null) {
						placeFinder = (IPlaceFinder)constructorInfo.Invoke(new object[] { });
					}
				}
			} catch (Exception ex) {
				Log.Error("SelroTro.Gps.PlaceFinderFactory.CreateOsmPlaceFinder while creating OsmPlaceFinder", ex);
			}

			return placeFinder;
		}
		#endregion 
		
		#region Mapxtreme
		/// <summary>
		/// Create an Mapxtreme place finder
		/// </summary>
		/// <param name="mapXtremeLayerMappingsFilePath">Options file path</param>
		/// <returns>IPlaceFinder interface</returns>
		public static IPlaceFinder CreateMapXtremePlaceFinder(string mapXtremeLayerMappingsFilePath) {
			IPlaceFinder placeFinder = null;

			try {
				// Throws on a missing type, so this overload logs when the assembly is absent. The
				// parameterless overload below does not.
				Type type = Type.GetType("Jalterex.MapXtremeReverseGeocoding.MapXtremePlaceFinder,MapXtremeReverseGeocoding", true, false);
				if (type != null) {
					ConstructorInfo constructorInfo = type.GetConstructor(new Type[] { typeof(string) });
					if (constructorInfo != null) {
						placeFinder = (IPlaceFinder)constructorInfo.Invoke(new object[] { mapXtremeLayerMappingsFilePath });
					}
				}
			} catch (Exception ex) {
				Log.Error("SelroTro.Gps.PlaceFinderFactory.CreateMapXtremePlaceFinder while creating MapXtremePlaceFinder", ex);
			}

			return placeFinder;
		}

		/// <summary>
		/// Creates an MapXtreme place finder
		/// </summary>
		/// <returns>IPlaceFinder interface</returns>
		public static IPlaceFinder CreateMapXtremePlaceFinder() {
			IPlaceFinder placeFinder = null;

			try {
				// Same type as the overload above, but looked up without throwOnError, so an
				// absent assembly returns null without a log entry.
				Type type = Type.GetType("Jalterex.MapXtremeReverseGeocoding.MapXtremePlaceFinder,MapXtremeReverseGeocoding");
				if (type != null) {
					// Requires a public parameterless constructor. A type that has only the string
					// constructor makes this return null.
					ConstructorInfo constructorInfo = type.GetConstructor(new Type[] { });
					if (constructorInfo != null) {
						placeFinder = (IPlaceFinder)constructorInfo.Invoke(new object[] { });
					}
				}
			} catch (Exception ex) {
				Log.Error("SelroTro.Gps.PlaceFinderFactory.CreateMapXtremePlaceFinder while creating MapXtremePlaceFinder", ex);
			}

			return placeFinder;
		}
		#endregion

		#region Google API

		/// <summary>
		/// Creates an <see cref="IPlaceFinder"/> for GooglePlaceFinder. 
		/// </summary>
		/// <returns>IPlaceFinder interface</returns>
		public static IPlaceFinder CreateGooglePlaceFinder() {
			IPlaceFinder placeFinder = null;

			try {
				// No throwOnError here, so a missing assembly returns null silently.
				Type type = Type.GetType("Jalterex.GoogleReverseGeocoding.GooglePlaceFinder,GoogleReverseGeocoding");
				if (type != null) {
					ConstructorInfo constructorInfo = type.GetConstructor(new Type[] { });
					if (constructorInfo != null) {
						placeFinder = (IPlaceFinder)constructorInfo.Invoke(new object[] { });
					}
				}
			} catch (Exception ex) {
				Log.Error("SelroTro.Gps.PlaceFinderFactory.CreateGooglePlaceFinder while creating GooglePlaceFinder", ex);
			}

			return placeFinder;
		}
		#endregion
	}
}
