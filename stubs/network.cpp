// STAND-IN for the native time-tagger library (see common.h): serving a tagger over TCP and
// using it from a network tagger. The stand-in's own protocol: frames of a type byte, a 32-bit
// length and a payload. The server greets each client (HELLO: access mode, server time, serial,
// model and the exposed channels with their settings), then sends every block of tags on the
// exposed channels (BLOCK) and the settings of a channel or the test-signal divider whenever they
// change (CHANNELS: the divider, then the channels). A client of a Control server sends the
// settings it changes (CHANNELS, divider 0 when it is unchanged), and the server reports its settings
// back; a Listen server ignores them, and the network tagger takes the server's settings back.
// Addresses are "host" or "host:port"; the port defaults to TIMETAGGER_SERVER_PORT (41101). The
// address tried when none is given, and the list scanTimeTaggerServers tries, come from the
// setting TIMETAGGER_SERVER_ADDRESSES (comma separated, default "localhost").
#include <netdb.h>
#include <netinet/in.h>
#include <netinet/tcp.h>
#include <poll.h>
#include <sys/socket.h>
#include <unistd.h>
#include <algorithm>
#include <condition_variable>
#include <deque>
#include <sstream>
#include "common.h"

namespace {

enum { HELLO = 1, BLOCK = 2, CHANNELS = 3 };
enum { LISTEN = 0, SYNC_LISTEN = 1, CONTROL = 2, SYNC_CONTROL = 3 };

std::string setting(const char* name, const char* fallback) {
  const char* v = getenv(name);
  return v && *v ? v : fallback;
}
uint32_t default_port() { return (uint32_t)std::stoul(setting("TIMETAGGER_SERVER_PORT", "41101")); }
std::vector<std::string> server_addresses() {
  std::vector<std::string> out;
  std::stringstream ss(setting("TIMETAGGER_SERVER_ADDRESSES", "localhost"));
  std::string item;
  while (std::getline(ss, item, ','))
    if (!item.empty()) out.push_back(item);
  return out;
}

// ---- bytes ---------------------------------------------------------------------------------

struct Out {
  std::string b;
  template <class T> Out& put(const T& v) {
    b.append(reinterpret_cast<const char*>(&v), sizeof v);
    return *this;
  }
  Out& str(const std::string& s) {
    put((uint32_t)s.size());
    b += s;
    return *this;
  }
  std::string frame(uint8_t type) const {
    Out f;
    f.put(type).put((uint32_t)b.size());
    return f.b + b;
  }
};
struct In {
  const std::string& b;
  size_t pos = 0;
  template <class T> T get() {
    T v{};
    if (pos + sizeof v <= b.size()) memcpy(&v, b.data() + pos, sizeof v);
    pos += sizeof v;
    return v;
  }
  std::string str() {
    uint32_t n = get<uint32_t>();
    std::string s = pos <= b.size() ? b.substr(pos, n) : "";
    pos += n;
    return s;
  }
};

// The settings of a channel, field by field.
std::string pack(const Channel& c) {
  Out o;
  o.put(c.trigger_level).put(c.input_delay).put(c.delay_software).put(c.delay_hardware).put(c.deadtime).put(c.divider);
  o.put(c.test_signal).put(c.normalization_enabled).put(c.input_mux).put(c.hysteresis).put(c.impedance_high);
  return o.b;
}
void unpack(In& in, Channel& c) {
  c.trigger_level = in.get<double>();
  c.input_delay = in.get<int64_t>(), c.delay_software = in.get<int64_t>(), c.delay_hardware = in.get<int64_t>(), c.deadtime = in.get<int64_t>();
  c.divider = in.get<uint32_t>();
  c.test_signal = in.get<bool>();
  c.normalization_enabled = in.get<double>();
  c.input_mux = in.get<int>(), c.hysteresis = in.get<int>();
  c.impedance_high = in.get<bool>();
}
std::string channels_payload(const std::map<int, std::string>& settings, int32_t divider) {
  Out o;
  o.put(divider).put((uint32_t)settings.size());
  for (auto& kv : settings) o.put((int32_t)kv.first).b += kv.second;
  return o.b;
}

bool send_all(int fd, const std::string& data) {
  for (size_t done = 0; done < data.size();) {
    ssize_t n = ::send(fd, data.data() + done, data.size() - done, MSG_NOSIGNAL);
    if (n <= 0) return false;
    done += (size_t)n;
  }
  return true;
}
bool recv_all(int fd, char* p, size_t n) {
  while (n) {
    ssize_t r = ::recv(fd, p, n, 0);
    if (r <= 0) return false;
    p += r, n -= (size_t)r;
  }
  return true;
}
bool recv_frame(int fd, uint8_t& type, std::string& payload) {
  char head[5];
  if (!recv_all(fd, head, 5)) return false;
  type = (uint8_t)head[0];
  uint32_t n;
  memcpy(&n, head + 1, 4);
  payload.resize(n);
  return recv_all(fd, &payload[0], n);
}

// Opens a TCP connection to "host[:port]"; -1 with an error message when that fails.
int connect_to(const std::string& address, std::string& error) {
  std::string host = address, port = std::to_string(default_port());
  size_t colon = address.rfind(':');
  if (colon != std::string::npos && address.find(':') == colon) host = address.substr(0, colon), port = address.substr(colon + 1);
  addrinfo hints{}, *res = nullptr;
  hints.ai_socktype = SOCK_STREAM;
  if (getaddrinfo(host.c_str(), port.c_str(), &hints, &res) != 0) {
    error = "cannot resolve '" + host + "'";
    return -1;
  }
  int fd = -1;
  for (addrinfo* a = res; a && fd < 0; a = a->ai_next) {
    fd = socket(a->ai_family, a->ai_socktype, a->ai_protocol);
    if (fd >= 0 && connect(fd, a->ai_addr, a->ai_addrlen) != 0) close(fd), fd = -1;
  }
  freeaddrinfo(res);
  if (fd < 0) error = "no time tagger server at '" + address + "'";
  int one = 1;
  if (fd >= 0) setsockopt(fd, IPPROTO_TCP, TCP_NODELAY, &one, sizeof one);
  return fd;
}

}  // namespace

// ---- server --------------------------------------------------------------------------------

struct Server {
  struct Client {
    int fd;
    std::string peer;  // host:port
    std::deque<std::string> queue;
    std::map<int, std::string> sent;  // settings last sent
    int32_t divider = 0;               // test-signal divider last sent
    bool lost = false, closed = false;
    std::thread sender, receiver;
  };
  Tagger* tagger;
  int mode, listen_fd = -1;
  std::set<int> exposed;
  std::mutex m;
  std::condition_variable cv;
  std::vector<Client*> clients;
  std::atomic<bool> quit{false};
  std::thread acceptor;

  std::map<int, std::string> settings() {  // with the tagger locked
    std::map<int, std::string> s;
    for (int c : exposed) s[c] = pack(tagger->ch[c]);
    return s;
  }
  // The CHANNELS frame of these settings for a client, recorded as the last it was sent.
  std::string report(Client* c, const std::map<int, std::string>& now, int32_t divider) {
    c->sent = now, c->divider = divider;
    return Out{channels_payload(now, divider)}.frame(CHANNELS);
  }
  void serve(Client* c) {
    std::string hello;
    {
      std::lock_guard<std::recursive_mutex> l(tagger->mutex);
      Out o;
      o.put((int32_t)mode).put(tagger->time).str(tagger->serial).str(tagger->model);
      hello = o.frame(HELLO) + report(c, settings(), tagger->test_signal_divider);
      std::lock_guard<std::mutex> l2(m);
      c->queue.push_back(hello);
      clients.push_back(c);
    }
    c->sender = std::thread([this, c] {
      std::unique_lock<std::mutex> l(m);
      while (true) {
        cv.wait(l, [&] { return quit || c->closed || !c->queue.empty(); });
        if (quit || c->closed) break;
        std::string f = std::move(c->queue.front());
        c->queue.pop_front();
        cv.notify_all();
        l.unlock();
        bool ok = send_all(c->fd, f);
        l.lock();
        if (!ok) c->closed = true;
      }
      cv.notify_all();
    });
    c->receiver = std::thread([this, c] {
      uint8_t type;
      std::string payload;
      while (recv_frame(c->fd, type, payload)) {
        if (type != CHANNELS || (mode != CONTROL && mode != SYNC_CONTROL)) continue;
        In in{payload};
        std::lock_guard<std::recursive_mutex> l(tagger->mutex);
        int32_t divider = in.get<int32_t>();
        if (divider > 0) tagger->test_signal_divider = divider;
        for (uint32_t n = in.get<uint32_t>(); n > 0; n--) {
          int ch = in.get<int32_t>();
          Channel value;
          if (exposed.count(ch)) value = tagger->ch[ch];
          unpack(in, value);
          if (exposed.count(ch)) tagger->ch[ch] = value;
        }
        std::lock_guard<std::mutex> l2(m);  // reported back, so that the client knows it was taken
        c->queue.push_back(report(c, settings(), tagger->test_signal_divider));
        cv.notify_all();
      }
      std::lock_guard<std::mutex> l(m);
      c->closed = true;
      cv.notify_all();
    });
  }
  // Called by the tagger, locked, for every block.
  void send(const std::vector<Tag>& tags, int64_t t0, int64_t t1) {
    std::map<int, std::string> now = settings();
    int32_t divider = tagger->test_signal_divider;
    std::vector<Tag> mine;
    for (const Tag& t : tags)
      if (t.type != TAG_TIME || exposed.count(t.channel)) mine.push_back(t);
    std::unique_lock<std::mutex> l(m);
    bool sync = mode == SYNC_LISTEN || mode == SYNC_CONTROL;
    for (Client* c : clients) {
      if (c->closed) continue;
      if (now != c->sent || divider != c->divider) c->queue.push_back(report(c, now, divider));
      // A synchronous server waits for its clients; else a client that falls behind loses data.
      if (sync) cv.wait(l, [&] { return quit || c->closed || c->queue.size() < 64; });
      if (!sync && c->queue.size() >= 1024) {
        c->lost = true;
        continue;
      }
      Out o;
      o.put(t0).put(t1).put((uint32_t)(mine.size() + (c->lost ? 2 : 0)));
      if (c->lost) o.put(Tag{TAG_OVERFLOW_BEGIN, 0, 0, 0, t0}).put(Tag{TAG_OVERFLOW_END, 0, 0, 0, t0});
      c->lost = false;
      for (const Tag& t : mine) o.put(t);
      c->queue.push_back(o.frame(BLOCK));
    }
    cv.notify_all();
  }
  void stop() {
    quit = true;
    if (listen_fd >= 0) shutdown(listen_fd, SHUT_RDWR);
    if (acceptor.joinable()) acceptor.join();
    {
      std::lock_guard<std::mutex> l(m);
      cv.notify_all();
      for (Client* c : clients) shutdown(c->fd, SHUT_RDWR);
    }
    for (Client* c : clients) {
      c->sender.join();
      c->receiver.join();
      close(c->fd);
      delete c;
    }
    if (listen_fd >= 0) close(listen_fd);
  }
};

void server_send(Server* s, const std::vector<Tag>& tags, int64_t t0, int64_t t1) { s->send(tags, t0, t1); }
void server_stop(Tagger* t) {
  Server* s;
  {
    std::lock_guard<std::recursive_mutex> l(t->mutex);
    s = t->server;
    t->server = nullptr;
  }
  if (s) s->stop(), delete s;
}

EXPORT void CSharp_TimeTaggerSwigImpl_startServer__SWIG_0(void* a1, int32_t a2, void* a3, uint32_t a4) {
  Tagger* t = as_tagger(a1);
  if (!t) return;
  if (a2 < LISTEN || a2 > SYNC_CONTROL) return tt_error(TT_ARGUMENT_ERROR, "unknown access mode");
  auto* s = new Server();
  s->tagger = t;
  s->mode = a2;
  {
    std::lock_guard<std::recursive_mutex> l(t->mutex);
    for (int c : a3 ? ivec(a3) : std::vector<int>()) {
      if (!t->valid_channel(c) || c >= 1000) {
        delete s;
        return tt_error(TT_ARGUMENT_ERROR, "channel " + std::to_string(c) + " can't be served");
      }
      s->exposed.insert(c);
    }
    if (s->exposed.empty())
      for (auto& kv : t->ch) s->exposed.insert(kv.first);
  }
  server_stop(t);  // the arguments are good: the running server makes way
  s->listen_fd = socket(AF_INET6, SOCK_STREAM, 0);
  int one = 1, zero = 0;
  setsockopt(s->listen_fd, SOL_SOCKET, SO_REUSEADDR, &one, sizeof one);
  setsockopt(s->listen_fd, IPPROTO_IPV6, IPV6_V6ONLY, &zero, sizeof zero);  // IPv4 clients too
  sockaddr_in6 addr{};
  addr.sin6_family = AF_INET6;
  addr.sin6_addr = in6addr_any;
  addr.sin6_port = htons((uint16_t)a4);
  if (s->listen_fd < 0 || bind(s->listen_fd, (sockaddr*)&addr, sizeof addr) != 0 || listen(s->listen_fd, 8) != 0) {
    if (s->listen_fd >= 0) close(s->listen_fd);
    delete s;
    return tt_error(TT_RUNTIME_ERROR, "cannot serve on port " + std::to_string(a4));
  }
  s->acceptor = std::thread([s] {
    while (!s->quit) {
      sockaddr_storage peer{};
      socklen_t len = sizeof peer;
      int fd = accept(s->listen_fd, (sockaddr*)&peer, &len);
      if (fd < 0) break;
      int one = 1;
      setsockopt(fd, IPPROTO_TCP, TCP_NODELAY, &one, sizeof one);
      char host[NI_MAXHOST] = "", port[NI_MAXSERV] = "";
      getnameinfo((sockaddr*)&peer, len, host, sizeof host, port, sizeof port, NI_NUMERICHOST | NI_NUMERICSERV);
      s->serve(new Server::Client{fd, std::string(host) + ":" + port});
    }
  });
  std::lock_guard<std::recursive_mutex> l(t->mutex);
  t->server = s;
}
EXPORT void CSharp_TimeTaggerSwigImpl_startServer__SWIG_1(void* a1, int32_t a2, void* a3) { CSharp_TimeTaggerSwigImpl_startServer__SWIG_0(a1, a2, a3, default_port()); }
EXPORT void CSharp_TimeTaggerSwigImpl_startServer__SWIG_2(void* a1, int32_t a2) { CSharp_TimeTaggerSwigImpl_startServer__SWIG_0(a1, a2, nullptr, default_port()); }
EXPORT void CSharp_TimeTaggerSwigImpl_stopServer(void* a1) {
  if (Tagger* t = as_tagger(a1)) server_stop(t);
}
EXPORT int CSharp_TimeTaggerSwigImpl_isServerRunning(void* a1) {
  Tagger* t = as_tagger(a1);
  if (!t) return 0;
  std::lock_guard<std::recursive_mutex> l(t->mutex);
  return t->server != nullptr;
}

// The clients connected now, as host:port.
EXPORT void* CSharp_TimeTaggerSwigImpl_getConnectedClients(void* a1) {
  auto* r = new Vec<std::string>();
  Tagger* t = as_tagger(a1);
  if (!t) return r;
  std::lock_guard<std::recursive_mutex> l(t->mutex);
  if (!t->server) return r;
  std::lock_guard<std::mutex> l2(t->server->m);
  for (auto* c : t->server->clients)
    if (!c->closed) r->v.push_back(c->peer);
  return r;
}

// ---- client --------------------------------------------------------------------------------

namespace {

// One served tagger as seen by a network tagger; its own channel table holds the server's
// channel numbers and settings, so that the TimeTaggerServer view sets them.
struct Connection : Tagger {
  std::string address;
  int fd = -1, mode = 0, offset = 0;
  int64_t shift = 0;  // server time + shift = client time
  std::map<int, std::string> known;  // the server's settings as last heard or sent
  std::map<int, std::string> pending;  // those sent and not yet reported back: older reports are passed over
  int32_t known_divider = 0, heard_divider = 0;  // its test-signal divider: as last heard, and newly heard
  std::mutex m;
  std::deque<Tag> incoming;
  std::vector<std::map<int, std::string>> updates;
  int64_t t1 = 0;
  bool connected = false;
  std::thread receiver;
  Connection(std::string a, std::string serial) : Tagger(Network, serial), address(a) { ch.clear(); }
  ~Connection() override {
    if (fd >= 0) shutdown(fd, SHUT_RDWR);
    if (receiver.joinable()) receiver.join();
    if (fd >= 0) close(fd);
  }
  int client_channel(int c) const { return c + (c < 0 ? -offset : offset); }
  static std::map<int, std::string> read_settings(const std::string& payload, int32_t& divider) {
    In in{payload};
    std::map<int, std::string> s;
    divider = in.get<int32_t>();
    for (uint32_t n = in.get<uint32_t>(); n > 0 && in.pos < payload.size(); n--) {
      int c = in.get<int32_t>();
      size_t at = in.pos;
      Channel dummy;
      unpack(in, dummy);
      s[c] = payload.substr(at, in.pos - at);
    }
    return s;
  }
  // Connects and reads the greeting; false with an error message when that fails.
  bool open(std::string& error, int64_t client_now) {
    fd = connect_to(address, error);
    if (fd < 0) return false;
    timeval tv{5, 0};
    setsockopt(fd, SOL_SOCKET, SO_RCVTIMEO, &tv, sizeof tv);
    uint8_t type = 0;
    std::string payload, channels;
    if (!recv_frame(fd, type, payload) || type != HELLO || !recv_frame(fd, type, channels) || type != CHANNELS) {
      error = "'" + address + "' is not a time tagger server";
      return false;
    }
    tv = timeval{0, 0};
    setsockopt(fd, SOL_SOCKET, SO_RCVTIMEO, &tv, sizeof tv);
    In in{payload};
    mode = in.get<int32_t>();
    int64_t server_time = in.get<int64_t>();
    serial = in.str();
    model = in.str();
    known = read_settings(channels, known_divider);
    test_signal_divider = known_divider;
    for (auto& kv : known) {
      In s{kv.second};
      unpack(s, ch[kv.first]);
    }
    shift = client_now - server_time;
    t1 = client_now;
    connected = true;
    return true;
  }
  void start() {
    receiver = std::thread([this] {
      uint8_t type;
      std::string payload;
      while (recv_frame(fd, type, payload)) {
        std::lock_guard<std::mutex> l(m);
        if (type == CHANNELS) updates.push_back(read_settings(payload, heard_divider));
        if (type != BLOCK) continue;
        In in{payload};
        in.get<int64_t>();
        int64_t end = in.get<int64_t>() + shift;
        for (uint32_t n = in.get<uint32_t>(); n > 0; n--) {
          Tag t = in.get<Tag>();
          t.time += shift;
          if (t.type == TAG_TIME) t.channel = client_channel(t.channel);
          incoming.push_back(t);
        }
        t1 = std::max(t1, end);
      }
      std::lock_guard<std::mutex> l(m);
      connected = false;
    });
  }
  std::string info() const {
    std::ostringstream o;
    o << "{\"address\": \"" << address << "\", \"serial\": \"" << serial << "\", \"model\": \"" << model << "\", \"access mode\": " << mode << ", \"channels\": [";
    bool first = true;
    for (auto& kv : known) o << (first ? "" : ", ") << kv.first, first = false;
    o << "]}";
    return o.str();
  }
};

// A tagger whose tags come from one or more servers; the channels of the n-th server are shifted
// by 100 * n (so that they don't collide).
struct NetworkTagger : Tagger {
  std::vector<Connection*> connections;
  std::map<int, int64_t> client_delay;
  int64_t overflows = 0;
  int32_t divider_synced = 0;  // the test-signal divider as last brought together; another is the caller's
  NetworkTagger() : Tagger(Network, "") { ch.clear(); }
  ~NetworkTagger() override {
    stop_worker();
    for (Connection* c : connections) delete c;
  }
  void step() override {
    std::lock_guard<std::recursive_mutex> l(mutex);
    int64_t until = std::numeric_limits<int64_t>::max();
    std::vector<Tag> tags;
    for (Connection* c : connections) {
      std::lock_guard<std::mutex> cl(c->m);
      std::lock_guard<std::recursive_mutex> vl(c->mutex);
      sync_settings(c);
      if (c->connected) until = std::min(until, c->t1);
    }
    divider_synced = test_signal_divider;
    if (until == std::numeric_limits<int64_t>::max()) {  // none is connected: what came is handed on
      until = time;
      for (Connection* c : connections) until = std::max(until, c->t1);
    }
    for (Connection* c : connections) {
      std::lock_guard<std::mutex> cl(c->m);
      while (!c->incoming.empty() && c->incoming.front().time < until) {
        Tag t = c->incoming.front();
        c->incoming.pop_front();
        if (t.type == TAG_OVERFLOW_BEGIN) overflows++;
        if (t.type == TAG_TIME && client_delay.count(t.channel)) t.time += client_delay[t.channel];
        if (t.time >= time) tags.push_back(t);
      }
    }
    if (until > time) {
      process(tags, time, until);
      time = until;
    }
    fence_done = fence;
  }
  // Brings the settings together: what the server changed wins over nothing, what the caller set
  // here or on the server's view is sent to a Control server and taken back from a Listen one.
  void sync_settings(Connection* c) {
    for (auto& u : c->updates)
      for (auto& kv : u) {
        if (c->pending.count(kv.first)) {
          if (c->pending[kv.first] == kv.second) c->pending.erase(kv.first);
          continue;
        }
        if (c->known[kv.first] == kv.second) continue;  // unchanged on the server: the caller's setting stays
        c->known[kv.first] = kv.second;
        In a{kv.second}, b{kv.second};
        unpack(a, c->ch[kv.first]);
        unpack(b, ch[c->client_channel(kv.first)]);
      }
    c->updates.clear();
    if (c->heard_divider && c->heard_divider != c->known_divider)
      c->known_divider = c->test_signal_divider = test_signal_divider = divider_synced = c->heard_divider;
    c->heard_divider = 0;
    int32_t divider = test_signal_divider != divider_synced ? test_signal_divider : c->test_signal_divider, divider_changed = 0;
    if (divider != c->known_divider) {
      if (c->mode == CONTROL || c->mode == SYNC_CONTROL) {
        divider_changed = c->known_divider = divider;
      } else {
        tt_log(LOG_WARNING, "the server at " + c->address + " only lets clients listen: the test-signal divider stays as served");
        divider = c->known_divider;
      }
      test_signal_divider = c->test_signal_divider = divider;
    }
    std::map<int, std::string> changed;
    for (auto& kv : c->known) {
      Channel& mine = ch[c->client_channel(kv.first)];
      Channel& view = c->ch[kv.first];
      std::string set = pack(mine) != kv.second ? pack(mine) : pack(view) != kv.second ? pack(view) : kv.second;
      if (set == kv.second) continue;
      if (c->mode == CONTROL || c->mode == SYNC_CONTROL) {
        changed[kv.first] = kv.second = c->pending[kv.first] = set;
      } else {
        tt_log(LOG_WARNING, "the server at " + c->address + " only lets clients listen: channel settings stay as served");
        set = kv.second;
      }
      In a{set}, b{set};
      unpack(a, mine);
      unpack(b, view);
    }
    if ((!changed.empty() || divider_changed) && c->fd >= 0) send_all(c->fd, Out{channels_payload(changed, divider_changed)}.frame(CHANNELS));
  }
};

NetworkTagger* NT(void* p) {
  Tagger* t = as_tagger(p);
  if (t && t->kind == Tagger::Network && dynamic_cast<NetworkTagger*>(t)) return static_cast<NetworkTagger*>(t);
  tt_error(TT_ARGUMENT_ERROR, "not a network tagger");
  return nullptr;
}

// A TimeTaggerServer handed to C#: its own object, which works on the connection.
struct ServerView : Tagger {
  explicit ServerView(Connection* c) : Tagger(Network, c->serial) {
    ch.clear();
    parent = c;
  }
};
Connection* CN(void* p) {
  Tagger* t = as_tagger(p);
  return t && t->kind == Tagger::Network ? dynamic_cast<Connection*>(t) : nullptr;
}

}  // namespace

EXPORT void* CSharp_createTimeTaggerNetwork__SWIG_2(void* a1) {
  auto* t = new NetworkTagger();
  auto& addresses = static_cast<Vec<std::string>*>(a1)->v;
  for (size_t i = 0; i < addresses.size(); i++) {
    auto* c = new Connection(addresses[i], "");
    c->offset = 100 * (int)i;
    t->connections.push_back(c);
    std::string error;
    if (!c->open(error, t->now_ps())) {
      delete t;
      tt_error(TT_RUNTIME_ERROR, error);
      return nullptr;
    }
    for (auto& kv : c->known) t->ch[c->client_channel(kv.first)] = c->ch[kv.first];
  }
  if (t->connections.empty()) {
    delete t;
    tt_error(TT_ARGUMENT_ERROR, "no server address given");
    return nullptr;
  }
  t->serial = t->connections[0]->serial;
  t->test_signal_divider = t->divider_synced = t->connections[0]->known_divider;
  t->time = t->now_ps();
  for (Connection* c : t->connections) c->start();
  t->start_worker();
  return static_cast<Tagger*>(t);
}
EXPORT void* CSharp_createTimeTaggerNetwork__SWIG_0(const char* a1) {
  Vec<std::string> v;
  v.v = {a1 ? a1 : ""};
  return CSharp_createTimeTaggerNetwork__SWIG_2(&v);
}
EXPORT void* CSharp_createTimeTaggerNetwork__SWIG_1() { return CSharp_createTimeTaggerNetwork__SWIG_0(server_addresses().at(0).c_str()); }

EXPORT char* CSharp_getTimeTaggerServerInfo__SWIG_0(const char* a1) {
  Connection c(a1 ? a1 : "", "");
  std::string error;
  if (!c.open(error, 0)) {
    tt_error(TT_RUNTIME_ERROR, error);
    return nullptr;
  }
  return tt_str(c.info());
}
EXPORT char* CSharp_getTimeTaggerServerInfo__SWIG_1() { return CSharp_getTimeTaggerServerInfo__SWIG_0(server_addresses().at(0).c_str()); }
EXPORT void* CSharp_scanTimeTaggerServers() {
  auto* r = new Vec<std::string>();
  for (const std::string& a : server_addresses()) {
    Connection c(a, "");
    std::string error;
    if (c.open(error, 0)) r->v.push_back(a);
  }
  return r;
}

EXPORT int CSharp_TimeTaggerNetworkSwigImpl_isConnected(void* a1) {
  NetworkTagger* t = NT(a1);
  if (!t) return 0;
  for (Connection* c : t->connections) {
    std::lock_guard<std::mutex> l(c->m);
    if (!c->connected) return 0;
  }
  return 1;
}
EXPORT void CSharp_TimeTaggerNetworkSwigImpl_setDelayClient(void* a1, int32_t a2, int64_t a3) {
  NetworkTagger* t = NT(a1);
  if (!t) return;
  std::lock_guard<std::recursive_mutex> l(t->mutex);
  if (!t->valid_channel(a2)) return tt_error(TT_ARGUMENT_ERROR, "channel " + std::to_string(a2) + " is not a valid channel");
  t->client_delay[a2] = a3;
}
EXPORT int64_t CSharp_TimeTaggerNetworkSwigImpl_getDelayClient(void* a1, int32_t a2) {
  NetworkTagger* t = NT(a1);
  if (!t) return 0;
  std::lock_guard<std::recursive_mutex> l(t->mutex);
  return t->client_delay.count(a2) ? t->client_delay[a2] : 0;
}
EXPORT int64_t CSharp_TimeTaggerNetworkSwigImpl_getOverflowsClient(void* a1) {
  NetworkTagger* t = NT(a1);
  if (!t) return 0;
  std::lock_guard<std::recursive_mutex> l(t->mutex);
  return t->overflows;
}
EXPORT int64_t CSharp_TimeTaggerNetworkSwigImpl_getOverflowsAndClearClient(void* a1) {
  NetworkTagger* t = NT(a1);
  if (!t) return 0;
  std::lock_guard<std::recursive_mutex> l(t->mutex);
  int64_t n = t->overflows;
  t->overflows = 0;
  return n;
}
EXPORT void CSharp_TimeTaggerNetworkSwigImpl_clearOverflowsClient(void* a1) { CSharp_TimeTaggerNetworkSwigImpl_getOverflowsAndClearClient(a1); }

EXPORT void* CSharp_TimeTaggerNetworkSwigImpl_getServer(void* a1, const char* a2) {
  NetworkTagger* t = NT(a1);
  if (!t) return nullptr;
  for (Connection* c : t->connections)
    if (c->address == (a2 ? a2 : "")) return static_cast<Tagger*>(new ServerView(c));
  tt_error(TT_ARGUMENT_ERROR, std::string("not connected to '") + (a2 ? a2 : "") + "'");
  return nullptr;
}
EXPORT void* CSharp_TimeTaggerNetworkSwigImpl_getServers(void* a1) {
  auto* r = new Vec<Tagger*>();
  if (NetworkTagger* t = NT(a1))
    for (Connection* c : t->connections) r->v.push_back(new ServerView(c));
  return r;
}
EXPORT int32_t CSharp_TimeTaggerServerVector_size(void* a1) { return (int32_t) static_cast<Vec<Tagger*>*>(a1)->v.size(); }
// The C# array takes each view over; the vector keeps none.
EXPORT void* CSharp_TimeTaggerServerVector_getitemcopy(void* a1, int32_t a2) {
  auto& v = static_cast<Vec<Tagger*>*>(a1)->v;
  if (a2 < 0 || a2 >= (int32_t)v.size()) {
    tt_error(TT_RANGE_ERROR, "index out of range");
    return nullptr;
  }
  return static_cast<Tagger*>(new ServerView(static_cast<Connection*>(v[a2]->parent)));
}
EXPORT void CSharp_delete_TimeTaggerServerVector(void* a1) {
  auto* v = static_cast<Vec<Tagger*>*>(a1);
  for (Tagger* t : v->v) delete t;
  delete v;
}
EXPORT char* CSharp_TimeTaggerServerSwigImpl_getAddress(void* a1) {
  Connection* c = CN(a1);
  return tt_str(c ? c->address : "");
}
EXPORT int32_t CSharp_TimeTaggerServerSwigImpl_getAccessMode(void* a1) {
  Connection* c = CN(a1);
  return c ? c->mode : 0;
}
EXPORT int32_t CSharp_TimeTaggerServerSwigImpl_getClientChannel(void* a1, int32_t a2) {
  Connection* c = CN(a1);
  if (!c) return 0;
  std::lock_guard<std::recursive_mutex> l(c->mutex);
  if (!c->known.count(a2)) tt_error(TT_ARGUMENT_ERROR, "channel " + std::to_string(a2) + " is not served");
  return c->client_channel(a2);
}
