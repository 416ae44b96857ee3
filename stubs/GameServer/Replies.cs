// Stand-in for the game's server: every request C_X with a reply S_X in obretix_wwMessageEnum gets S_X, its fields copied by name from the player's character and then from the request.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using Com.Message;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>
        /// Request and reply class by the request's wire id; the reply is null for a request that
        /// only changes the player's state. An instance field: it reads StateChanges, set first.
        /// </summary>
        private readonly Dictionary<int, Type[]> _pairs = BuildPairs();

        private static Type MessageType(string name)
        {
            return typeof(obretix_wwMessageEnum).Assembly.GetType("Com.Message." + name);
        }

        /// <summary>
        /// Enum names are class names: C_X pairs with S_X whatever prefix (obretix_ww
        /// or none) each carries. Requests in the state table pair even without a reply.
        /// </summary>
        private static Dictionary<int, Type[]> BuildPairs()
        {
            Regex split = new Regex("^(?:obretix_ww)?([CS])_(.*)$");
            Dictionary<string, Type> replies = new Dictionary<string, Type>();
            foreach (string name in NetworkManager.MessageIds.Keys)
            {
                Match m = split.Match(name);
                Type type = MessageType(name);
                if (m.Success && m.Groups[1].Value == "S" && type != null)
                {
                    replies[m.Groups[2].Value] = type;
                }
            }
            Dictionary<int, Type[]> pairs = new Dictionary<int, Type[]>();
            foreach (KeyValuePair<string, int> p in NetworkManager.MessageIds)
            {
                Match m = split.Match(p.Key);
                Type request = MessageType(p.Key);
                if (!m.Success || m.Groups[1].Value != "C" || request == null || pairs.ContainsKey(p.Value))
                {
                    continue;
                }
                Type reply;
                replies.TryGetValue(m.Groups[2].Value, out reply);
                if (reply != null || StateChanges.ContainsKey(request))
                {
                    pairs[p.Value] = new Type[] { request, reply };
                }
            }
            return pairs;
        }

        /// <summary>
        /// The login flow's own answer for this id, else the generic one, else null (no answer).
        /// </summary>
        private Action<Client, byte[]> Route(int id)
        {
            Action<Client, byte[]> request;
            if (_requests.TryGetValue(id, out request))
            {
                return request;
            }
            Type[] pair;
            if (!_pairs.TryGetValue(id, out pair))
            {
                return null;
            }
            return (client, data) => Answer(client, pair[0], pair[1], data);
        }

        private IMessage Answer(Client client, Type requestType, Type replyType, byte[] data)
        {
            IMessage request = (IMessage)Activator.CreateInstance(requestType);
            request.MergeFrom(data);
            IMessage reply = replyType == null ? null : (IMessage)Activator.CreateInstance(replyType);
            if (reply != null)
            {
                if (client.role != null)
                {
                    Copy(client.role, reply);
                }
                Copy(request, reply);
            }
            Action<PlayerState, IMessage, IMessage> change;
            if (client.role != null && StateChanges.TryGetValue(requestType, out change))
            {
                change(State(client.role.PlayerID), request, reply);
            }
            if (reply != null)
            {
                Send(client, reply);
            }
            return reply;
        }

        /// <summary>
        /// Copies every field of the same name and class (map fields aside) from one message into
        /// another. The descriptor gives the names only: some classes' descriptors describe a twin
        /// class, so values go through the classes' own properties.
        /// </summary>
        private static void Copy(IMessage from, IMessage to)
        {
            foreach (FieldDescriptor field in to.Descriptor.Fields.InDeclarationOrder())
            {
                FieldDescriptor other = from.Descriptor.FindFieldByName(field.Name);
                if (other == null || field.IsMap)
                {
                    continue;
                }
                PropertyInfo target = to.GetType().GetProperty(field.PropertyName);
                PropertyInfo source = from.GetType().GetProperty(other.PropertyName);
                if (target == null || source == null)
                {
                    continue;
                }
                object value = source.GetValue(from);
                if (target.CanWrite)
                {
                    if (value != null && target.PropertyType == source.PropertyType)
                    {
                        target.SetValue(to, value);
                    }
                }
                else if (value is IList && ItemType(value) == ItemType(target.GetValue(to)))
                {
                    IList list = (IList)target.GetValue(to);
                    foreach (object item in (IList)value)
                    {
                        list.Add(item);
                    }
                }
            }
        }

        private static Type ItemType(object list)
        {
            Type type = list.GetType().GetInterface("IList`1");
            return type == null ? null : type.GetGenericArguments()[0];
        }
    }
}
