/*
 * Event data holding a profile number and a flag for whether that profile was sent; both are
 * read-only after construction.
 */
using System; 

namespace FM12XXConfigurator.Protocol.FMEventArgs
{
 public class ProfileSentEventArgs : EventArgs
{
 private int _profileNum;
 private bool _sent;
 public ProfileSentEventArgs(int profileNum , bool sent)
 {
 _profileNum = profileNum; _sent = sent;
 }
 
 public int ProfileNum { get { return _profileNum; } }
 
 public bool Sent { get { return _sent; } }
}}
