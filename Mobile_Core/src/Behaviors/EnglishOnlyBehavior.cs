using Microsoft.Maui.Controls;

namespace Mobile_Core.Behaviors;

using System.Text.RegularExpressions;

/// <summary>
/// Behavior that ensures entry text accepts only English/Latin characters.
/// Removes non-English characters as the text changes.
/// </summary>
public partial class EnglishOnlyBehavior : Behavior<Entry>
{
    private Entry? _entry;

    /// <summary>
    /// Regex pattern to match non-English characters.
    /// Allows Latin letters, numbers, and common punctuation.
    /// </summary>
    [GeneratedRegex(@"[^A-Za-z0-9\s\.\,\!\?\-\:\;\(\)\'\""\/\@\#\$\%\&\*\+\=\n]")]
    private static partial Regex NonEnglishPattern();

    /// <summary>
    /// Called when the behavior is attached to an entry.
    /// </summary>
    protected override void OnAttachedTo(Entry entry)
    {
        base.OnAttachedTo(entry);
        _entry = entry;
        
        // Handle text changes
        entry.TextChanged += OnTextChanged;
    }

    /// <summary>
    /// Called when the behavior is detached from an entry.
    /// </summary>
    protected override void OnDetachingFrom(Entry entry)
    {
        base.OnDetachingFrom(entry);
        entry.TextChanged -= OnTextChanged;
        _entry = null;
    }

    /// <summary>
    /// Handles text changes and filters out non-English characters.
    /// </summary>
    private void OnTextChanged(object? sender, TextChangedEventArgs e)
    {
        // Null or empty text is left alone, so clearing the field never runs the filter.
        if (sender is not Entry entry || string.IsNullOrEmpty(e.NewTextValue))
            return;

        // Filter out non-English characters
        var filteredText = NonEnglishPattern().Replace(e.NewTextValue, string.Empty);
        
        // Only update if text changed (prevent infinite loop)
        if (filteredText != e.NewTextValue)
        {
            // Assigning Text raises TextChanged again. That pass finds nothing to strip, so the
            // comparison above stops the recursion. The cursor is read before the assignment moves
            // it.
            var cursorPos = entry.CursorPosition;
            entry.Text = filteredText;
            // Adjust cursor position based on removed characters
            var removedChars = e.NewTextValue.Length - filteredText.Length;
            // Assumes the removed characters lay before the cursor: cursor 7 with 3 stripped gives
            // 4. The floor of 0 covers removals larger than the cursor offset.
            entry.CursorPosition = Math.Max(0, cursorPos - removedChars);
        }
    }
}

/// <summary>
/// Behavior that ensures editor text accepts only English/Latin characters.
/// </summary>
public partial class EnglishOnlyEditorBehavior : Behavior<Editor>
{
    /// <summary>
    /// Regex pattern for non-English characters.
    /// </summary>
    [GeneratedRegex(@"[^A-Za-z0-9\s\.\,\!\?\-\:\;\(\)\'\""\/\@\#\$\%\&\*\+\=\n]")]
    private static partial Regex NonEnglishPattern();

    /// <summary>
    /// Called when the behavior is attached to an editor.
    /// </summary>
    protected override void OnAttachedTo(Editor editor)
    {
        base.OnAttachedTo(editor);
        editor.TextChanged += OnTextChanged;
    }

    /// <summary>
    /// Called when the behavior is detached from an editor.
    /// </summary>
    protected override void OnDetachingFrom(Editor editor)
    {
        base.OnDetachingFrom(editor);
        editor.TextChanged -= OnTextChanged;
    }

    /// <summary>
    /// Handles text changes and filters out non-English characters.
    /// </summary>
    private void OnTextChanged(object? sender, TextChangedEventArgs e)
    {
        if (sender is not Editor editor || string.IsNullOrEmpty(e.NewTextValue))
            return;

        // Only ASCII letters, 0-9 and the listed symbols pass, so accented letters such as é and
        // non-ASCII digits are stripped. \s still admits any Unicode whitespace.
        var filteredText = NonEnglishPattern().Replace(e.NewTextValue, string.Empty);
        
        if (filteredText != e.NewTextValue)
        {
            // Unlike the Entry behavior, this does not restore the cursor position.
            editor.Text = filteredText;
        }
    }
}
