/*
 * Declares the guest screen configuration class, which has no members.
 */
namespace Plugin.App.Models.Config;

public class GuestScreenConfig { }
