// Stand-in for the larger system's logging library, which no registry serves.
// DistListEntry.cs only names the namespace (using Logger;) and calls nothing of it.
namespace Logger
{
}
