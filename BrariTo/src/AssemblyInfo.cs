/*
 * The TD100 wrapper creates the internal event provider itself, because Mono does not route the
 * event accessors of a ComImport class.
 */
[assembly: global::System.Runtime.CompilerServices.InternalsVisibleTo("CalveRio.CalleRa.IrisIDSupport")]
