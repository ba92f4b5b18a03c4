using Microsoft.Maui.Controls;

namespace Mobile_Core.Behaviors;

using System.Text.RegularExpressions;

/// <summary>
/// Behavior that ensures entry text accepts only Arabic characters.
/// Removes non-Arabic characters as the text changes.
/// </summary>
public partial class ArabicOnlyBehavior : Behavior<Entry>
{
    private Entry? _entry;

    /// <summary>
    /// Regex pattern to match non-Arabic characters.
    /// Allows Arabic letters, Arabic numerals, and common punctuation.
    /// </summary>
    [GeneratedRegex(@"[^\u0600-\u06FF\u0750-\u077F\u08A0-\u08FF\s\d\.\,\!\?\-\:\;\(\)\n]")]
    private static partial Regex NonArabicPattern();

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
    /// Handles text changes and filters out non-Arabic characters.
    /// </summary>
    private void OnTextChanged(object? sender, TextChangedEventArgs e)
    {
        // Null or empty text is left alone, so clearing the field never runs the filter.
        if (sender is not Entry entry || string.IsNullOrEmpty(e.NewTextValue))
            return;

        // Filter out non-Arabic characters
        var filteredText = NonArabicPattern().Replace(e.NewTextValue, string.Empty);
        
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
            // Assumes the removed characters lay before the cursor: cursor 5 with 2 stripped gives
            // 3. The floor of 0 covers removals larger than the cursor offset.
            entry.CursorPosition = Math.Max(0, cursorPos - removedChars);
        }
    }
}

/// <summary>
/// Behavior that ensures editor text accepts only Arabic characters.
/// </summary>
public partial class ArabicOnlyEditorBehavior : Behavior<Editor>
{
    /// <summary>
    /// Regex pattern for non-Arabic characters.
    /// </summary>
    [GeneratedRegex(@"[^\u0600-\u06FF\u0750-\u077F\u08A0-\u08FF\s\d\.\,\!\?\-\:\;\(\)\n]")]
    private static partial Regex NonArabicPattern();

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
    /// Handles text changes and filters out non-Arabic characters.
    /// </summary>
    private void OnTextChanged(object? sender, TextChangedEventArgs e)
    {
        if (sender is not Editor editor || string.IsNullOrEmpty(e.NewTextValue))
            return;

        // Keeps the three Arabic blocks, whitespace, digits and the listed punctuation. \d matches
        // any Unicode decimal digit, so Latin 0-9 survive as well.
        var filteredText = NonArabicPattern().Replace(e.NewTextValue, string.Empty);
        
        if (filteredText != e.NewTextValue)
        {
            // Unlike the Entry behavior, this does not restore the cursor position.
            editor.Text = filteredText;
        }
    }
}
