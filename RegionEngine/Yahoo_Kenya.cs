/*
 * Specializes the shared Yahoo engine with region "ke" and its looked-up WebSite.
 */
using Engine;
using CommonEngine;

namespace RegionEngine {
public class Yahoo_Kenya : global::CommonEngine.Yahoo {
public Yahoo_Kenya() {
WebSite = global::Engine.WebSite.Find(this);
Region = "ke";
}
}
} // RegionEngine
