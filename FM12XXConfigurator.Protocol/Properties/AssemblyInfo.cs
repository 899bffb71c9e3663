using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("FM12XXConfigurator.Tests")]
