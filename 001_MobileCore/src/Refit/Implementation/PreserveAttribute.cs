namespace Mobile_CoreRefitInternalGenerated;

/// <summary>
/// Marks the generated client so that a linker keeps it.
/// </summary>
[global::System.AttributeUsage(global::System.AttributeTargets.All)]
internal sealed class PreserveAttribute : global::System.Attribute
{
}
