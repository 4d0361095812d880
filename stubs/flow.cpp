// STAND-IN for the native time-tagger library (see common.h): what is done with the tag flow
// itself. Custom measurements in C#, raw tag streams, dump to file and read back, merging files,
// the virtual tagger that replays files, and synchronized measurements.
#include <algorithm>
#include <chrono>
#include <cstdio>
#include <deque>
#include <limits>
#include <tuple>
#include "common.h"

static std::vector<Tag> on_channels(const std::vector<Tag>& tags, const std::vector<int>& channels) {
  std::vector<Tag> r;
  for (const Tag& t : tags)
    if (t.type != TAG_TIME || std::find(channels.begin(), channels.end(), t.channel) != channels.end()) r.push_back(t);
  return r;
}

static bool check_channels(Tagger* t, const std::vector<int>& channels) {
  for (int c : channels)
    if (!t->valid_channel(c)) {
      tt_error(TT_ARGUMENT_ERROR, "channel " + std::to_string(c) + " is not a valid channel");
      return false;
    }
  return true;
}

// ---- custom measurements (C# directors) ----------------------------------------------------

struct Custom : Iterator {
  typedef void (*Callback)();
  typedef void (*NextCallback)(const Tag*, uint64_t, int64_t, int64_t);
  Callback cb_clear = nullptr, cb_start = nullptr, cb_stop = nullptr, cb_pre_stop = nullptr;
  NextCallback cb_next = nullptr;
  bool initialized = false;
  explicit Custom(void* t);
  ~Custom() override;
  void next(std::vector<Tag>& tags, int64_t begin, int64_t end) override {
    std::vector<Tag> mine = on_channels(tags, channels);
    if (cb_next) cb_next(mine.data(), mine.size(), begin, end);
  }
  void clear_impl() override { if (cb_clear) cb_clear(); }
  void on_start() override { if (cb_start) cb_start(); }
  void on_stop() override { if (cb_stop) cb_stop(); }
  void pre_stop() override { if (cb_pre_stop) cb_pre_stop(); }
};
static std::vector<Custom*> g_custom;

Custom::Custom(void* t) : Iterator(t) {
  std::lock_guard<std::recursive_mutex> l(g_mutex);
  g_custom.push_back(this);
}
Custom::~Custom() {
  std::lock_guard<std::recursive_mutex> l(g_mutex);
  g_custom.erase(std::remove(g_custom.begin(), g_custom.end(), this), g_custom.end());
}

static Custom* CM(void* p) { return static_cast<Custom*>(static_cast<Iterator*>(p)); }

EXPORT void* CSharp_new_CustomMeasurementBase(void* a1) {
  if (!a1) { tt_error(TT_ARGUMENT_ERROR, "tagger is null"); return nullptr; }
  return static_cast<Iterator*>(new Custom(a1));
}
EXPORT void CSharp_CustomMeasurementBase_director_connect(void* a1, void* a2, void* a3, void* a4, void* a5, void* a6) {
  Custom* m = CM(a1);
  m->cb_clear = reinterpret_cast<Custom::Callback>(a2);
  m->cb_start = reinterpret_cast<Custom::Callback>(a3);
  m->cb_stop = reinterpret_cast<Custom::Callback>(a4);
  m->cb_pre_stop = reinterpret_cast<Custom::Callback>(a5);
  m->cb_next = reinterpret_cast<Custom::NextCallback>(a6);
}
EXPORT void CSharp_CustomMeasurementBase_register_channel(void* a1, int32_t a2) {
  Custom* m = CM(a1);
  if (!m->tagger) return;
  std::lock_guard<std::recursive_mutex> l(m->tagger->mutex);
  if (!check_channels(m->tagger, {a2})) return;
  m->channels.push_back(a2);
  if (m->initialized && m->tagger->ch.count(a2)) m->tagger->ch[a2].registrations++;
}
EXPORT void CSharp_CustomMeasurementBase_unregister_channel(void* a1, int32_t a2) {
  Custom* m = CM(a1);
  if (!m->tagger) return;
  std::lock_guard<std::recursive_mutex> l(m->tagger->mutex);
  auto it = std::find(m->channels.begin(), m->channels.end(), a2);
  if (it == m->channels.end()) { tt_error(TT_ARGUMENT_ERROR, "channel " + std::to_string(a2) + " is not registered"); return; }
  m->channels.erase(it);
  if (m->initialized && m->tagger->ch.count(a2)) m->tagger->ch[a2].registrations--;
}
EXPORT void CSharp_CustomMeasurementBase_finalize_init(void* a1) {
  Custom* m = CM(a1);
  if (m->initialized) return;
  m->initialized = true;
  m->finish_init(true);
}
EXPORT int CSharp_CustomMeasurementBase_is_running(void* a1) { return CM(a1)->running; }
EXPORT void CSharp_CustomMeasurementBase__lock(void* a1) { if (CM(a1)->tagger) CM(a1)->tagger->mutex.lock(); }
EXPORT void CSharp_CustomMeasurementBase__unlock(void* a1) { if (CM(a1)->tagger) CM(a1)->tagger->mutex.unlock(); }
EXPORT void CSharp_CustomMeasurementBase_stop_all_custom_measurements() {
  std::vector<Custom*> all;
  {
    std::lock_guard<std::recursive_mutex> l(g_mutex);
    all = g_custom;
  }
  for (Custom* m : all) m->stop();
}
// The base class's own callbacks do nothing.
EXPORT void CSharp_CustomMeasurementBase_next_impl_cs(void* a1, void* a2, uint64_t a3, int64_t a4, int64_t a5) {}
EXPORT void CSharp_CustomMeasurementBase_next_impl_csSwigExplicitCustomMeasurementBase(void* a1, void* a2, uint64_t a3, int64_t a4, int64_t a5) {}
EXPORT void CSharp_CustomMeasurementBase_clear_impl(void* a1) {}
EXPORT void CSharp_CustomMeasurementBase_clear_implSwigExplicitCustomMeasurementBase(void* a1) {}
EXPORT void CSharp_CustomMeasurementBase_on_start(void* a1) {}
EXPORT void CSharp_CustomMeasurementBase_on_startSwigExplicitCustomMeasurementBase(void* a1) {}
EXPORT void CSharp_CustomMeasurementBase_on_stop(void* a1) {}
EXPORT void CSharp_CustomMeasurementBase_on_stopSwigExplicitCustomMeasurementBase(void* a1) {}
EXPORT void CSharp_CustomMeasurementBase_pre_stop(void* a1) {}
EXPORT void CSharp_CustomMeasurementBase_pre_stopSwigExplicitCustomMeasurementBase(void* a1) {}

// ---- raw tag streams -----------------------------------------------------------------------

struct StreamBuffer : Object {
  std::vector<Tag> tags;
  uint64_t size = 0;
  bool hasOverflows = false;
  int64_t tStart = 0, tGetData = 0;
};
static StreamBuffer* SB(void* p) { return static_cast<StreamBuffer*>(p); }
template <class T, class F> static void* column(void* p, F f) {
  auto* a = new Array<T>();
  for (const Tag& t : SB(p)->tags) a->data.push_back((T)f(t));
  a->shape = {(uint64_t)a->data.size()};
  return a;
}
static bool is_overflow(const Tag& t) { return t.type != TAG_TIME && t.type != TAG_ERROR; }
EXPORT void* CSharp_TimeTagStreamBuffer_getTimestamps(void* a1) { return column<int64_t>(a1, [](const Tag& t) { return t.time; }); }
EXPORT void* CSharp_TimeTagStreamBuffer_getChannels(void* a1) { return column<int32_t>(a1, [](const Tag& t) { return t.channel; }); }
EXPORT void* CSharp_TimeTagStreamBuffer_getEventTypes(void* a1) { return column<uint8_t>(a1, [](const Tag& t) { return t.type; }); }
EXPORT void* CSharp_TimeTagStreamBuffer_getMissedEvents(void* a1) { return column<uint16_t>(a1, [](const Tag& t) { return t.missed; }); }
EXPORT void* CSharp_TimeTagStreamBuffer_getOverflows(void* a1) { return column<uint8_t>(a1, is_overflow); }
EXPORT int CSharp_TimeTagStreamBuffer_hasOverflows_get(void* a1) { return SB(a1)->hasOverflows; }
EXPORT void CSharp_TimeTagStreamBuffer_hasOverflows_set(void* a1, int a2) { SB(a1)->hasOverflows = a2; }
EXPORT uint64_t CSharp_TimeTagStreamBuffer_size_get(void* a1) { return SB(a1)->size; }
EXPORT void CSharp_TimeTagStreamBuffer_size_set(void* a1, uint64_t a2) { SB(a1)->size = a2; }
EXPORT int64_t CSharp_TimeTagStreamBuffer_tStart_get(void* a1) { return SB(a1)->tStart; }
EXPORT void CSharp_TimeTagStreamBuffer_tStart_set(void* a1, int64_t a2) { SB(a1)->tStart = a2; }
EXPORT int64_t CSharp_TimeTagStreamBuffer_tGetData_get(void* a1) { return SB(a1)->tGetData; }
EXPORT void CSharp_TimeTagStreamBuffer_tGetData_set(void* a1, int64_t a2) { SB(a1)->tGetData = a2; }

static StreamBuffer* make_buffer(std::vector<Tag> tags, bool lost, int64_t t0, int64_t t1) {
  auto* b = new StreamBuffer();
  b->tags = std::move(tags);
  b->size = b->tags.size();
  b->hasOverflows = lost || std::any_of(b->tags.begin(), b->tags.end(), is_overflow);
  b->tStart = t0;
  b->tGetData = t1;
  return b;
}

// Keeps up to n_max_events tags of its channels between two getData calls.
struct Stream : Iterator {
  uint64_t max_events;
  std::vector<Tag> buf;
  bool lost = false;
  int64_t t_start = 0;
  Stream(void* t, uint64_t n) : Iterator(t), max_events(n) {}
  void next(std::vector<Tag>& tags, int64_t begin, int64_t end) override {
    for (const Tag& t : on_channels(tags, channels)) {
      if (buf.size() < max_events) buf.push_back(t);
      else lost = true;
    }
  }
  void clear_impl() override {
    buf.clear();
    lost = false;
    t_start = tagger ? tagger->time : 0;
  }
};
static Stream* ST(void* p) { return static_cast<Stream*>(static_cast<Iterator*>(p)); }

EXPORT void* CSharp_new_TimeTagStream(void* a1, uint64_t a2, void* a3) {
  Tagger* t = as_tagger(a1);
  if (!t) return nullptr;
  std::lock_guard<std::recursive_mutex> l(t->mutex);
  if (!check_channels(t, ivec(a3))) return nullptr;
  auto* s = new Stream(a1, a2);
  s->channels = ivec(a3);
  s->t_start = t->time;
  s->finish_init();
  return static_cast<Iterator*>(s);
}
EXPORT uint64_t CSharp_TimeTagStream_getCounts(void* a1) {
  Stream* s = ST(a1);
  std::unique_lock<std::recursive_mutex> l;
  if (s->tagger) l = std::unique_lock<std::recursive_mutex>(s->tagger->mutex);
  return s->buf.size();
}
EXPORT void* CSharp_TimeTagStream_getData(void* a1) {
  Stream* s = ST(a1);
  std::unique_lock<std::recursive_mutex> l;
  if (s->tagger) l = std::unique_lock<std::recursive_mutex>(s->tagger->mutex);
  int64_t now = s->tagger ? s->tagger->time : s->t_start;
  StreamBuffer* b = make_buffer(std::move(s->buf), s->lost, s->t_start, now);
  s->buf.clear();
  s->lost = false;
  s->t_start = now;
  return b;
}

// ---- dump files ----------------------------------------------------------------------------
// The stand-in's own format: the header "TTSTANDIN1", the start time (int64), the tagger's
// configuration and the dumped channels, then one 16-byte record per tag. A record of type
// MARKER or NEXT_FILE is followed by `channel` bytes: a marker text, or the file that continues
// the series after a split.

static const char MAGIC[10] = {'T', 'T', 'S', 'T', 'A', 'N', 'D', 'I', 'N', '1'};
enum { MARKER = 0xFF, NEXT_FILE = 0xFE };

static FILE* write_header(const std::string& name, int64_t start, const std::string& config, const std::vector<int>& channels, uint64_t& size) {
  FILE* f = fopen(name.c_str(), "wb");
  if (!f) {
    tt_error(TT_IO_ERROR, "cannot open '" + name + "' for writing");
    return nullptr;
  }
  uint32_t n = (uint32_t)config.size(), nc = (uint32_t)channels.size();
  fwrite(MAGIC, 1, sizeof MAGIC, f);
  fwrite(&start, 8, 1, f);
  fwrite(&n, 4, 1, f);
  fwrite(config.data(), 1, n, f);
  fwrite(&nc, 4, 1, f);
  fwrite(channels.data(), 4, nc, f);
  size += sizeof MAGIC + 16 + n + 4 * nc;
  return f;
}

static void write_text_record(FILE* f, uint8_t type, int64_t time, const std::string& text, uint64_t& size) {
  Tag r{type, 0, 0, (int32_t)text.size(), time};
  fwrite(&r, sizeof r, 1, f);
  fwrite(text.data(), 1, text.size(), f);
  size += sizeof r + text.size();
}

struct Writer : Iterator {
  std::string base, current, config;
  FILE* f = nullptr;
  int parts = 0;
  uint64_t max_file_size = 1ull << 30, file_size = 0, total_size = 0, total_events = 0;
  int64_t last_time = 0;
  using Iterator::Iterator;
  ~Writer() override {
    if (f) fclose(f);
  }
  bool open(const std::string& name) {
    uint64_t size = 0;
    FILE* nf = write_header(name, tagger ? tagger->time : 0, config, channels, size);
    if (!nf) return false;
    if (f) {
      write_text_record(f, NEXT_FILE, last_time, name, total_size);
      fclose(f);
    }
    f = nf;
    current = name;
    file_size = size;
    total_size += size;
    return true;
  }
  // The next file of a series: "dump.ttbin" continues in "dump.1.ttbin", "dump.2.ttbin", ...
  std::string next_name() {
    size_t slash = base.find_last_of('/'), dot = base.find_last_of('.');
    bool ext = dot != std::string::npos && (slash == std::string::npos || dot > slash);
    std::string n = "." + std::to_string(++parts);
    return ext ? base.substr(0, dot) + n + base.substr(dot) : base + n;
  }
  void next(std::vector<Tag>& tags, int64_t begin, int64_t end) override {
    if (!f) return;
    for (const Tag& t : on_channels(tags, channels)) {
      fwrite(&t, sizeof t, 1, f);
      file_size += sizeof t;
      total_size += sizeof t;
      total_events++;
      last_time = t.time;
      if (file_size >= max_file_size) open(next_name());
    }
  }
  void on_stop() override {
    if (f) fflush(f);
  }
};
static Writer* FW(void* p) { return static_cast<Writer*>(static_cast<Iterator*>(p)); }
#define FW_LOCK                                   \
  Writer* w = FW(a1);                             \
  std::unique_lock<std::recursive_mutex> l;       \
  if (w->tagger) l = std::unique_lock<std::recursive_mutex>(w->tagger->mutex)

EXPORT void* CSharp_new_FileWriter(void* a1, const char* a2, void* a3) {
  Tagger* t = as_tagger(a1);
  if (!t) return nullptr;
  std::lock_guard<std::recursive_mutex> l(t->mutex);
  if (!check_channels(t, ivec(a3))) return nullptr;
  auto* w = new Writer(a1);
  w->channels = ivec(a3);
  w->base = a2 ? a2 : "";
  w->config = t->configuration();
  if (!w->open(w->base)) {
    delete w;
    return nullptr;
  }
  w->finish_init();
  return static_cast<Iterator*>(w);
}
EXPORT void CSharp_FileWriter_split__SWIG_0(void* a1, const char* a2) {
  FW_LOCK;
  std::string name = a2 ? a2 : "";
  w->open(name.empty() ? w->next_name() : name);
}
EXPORT void CSharp_FileWriter_split__SWIG_1(void* a1) { CSharp_FileWriter_split__SWIG_0(a1, ""); }
EXPORT void CSharp_FileWriter_setMaxFileSize(void* a1, uint64_t a2) { FW_LOCK; w->max_file_size = a2; }
EXPORT uint64_t CSharp_FileWriter_getMaxFileSize(void* a1) { FW_LOCK; return w->max_file_size; }
EXPORT uint64_t CSharp_FileWriter_getTotalEvents(void* a1) { FW_LOCK; return w->total_events; }
EXPORT uint64_t CSharp_FileWriter_getTotalSize(void* a1) { FW_LOCK; return w->total_size; }
EXPORT void CSharp_FileWriter_setMarker(void* a1, const char* a2) {
  FW_LOCK;
  if (w->f) write_text_record(w->f, MARKER, w->last_time, a2 ? a2 : "", w->total_size);
}

struct Reader : Object {
  std::deque<std::string> files;
  FILE* f = nullptr;
  std::string config, last_marker;
  std::vector<int> channels;
  int64_t start = 0;
  bool has_peek = false;
  Tag peek{};
  ~Reader() override {
    if (f) fclose(f);
  }
  // Opens the next file of the list and reads its header.
  bool open_next() {
    if (f) fclose(f);
    f = nullptr;
    if (files.empty()) return false;
    std::string name = files.front();
    files.pop_front();
    f = fopen(name.c_str(), "rb");
    char magic[sizeof MAGIC];
    uint32_t n = 0, nc = 0;
    if (!f || fread(magic, 1, sizeof magic, f) != sizeof magic || memcmp(magic, MAGIC, sizeof magic) || fread(&start, 8, 1, f) != 1 ||
        fread(&n, 4, 1, f) != 1) {
      tt_error(TT_IO_ERROR, "cannot read the dump file '" + name + "'");
      return false;
    }
    config.assign(n, ' ');
    if (n && fread(&config[0], 1, n, f) != n) return false;
    if (fread(&nc, 4, 1, f) != 1) return false;
    channels.assign(nc, 0);
    return fread(channels.data(), 4, nc, f) == nc;
  }
  bool next(Tag& t) {
    if (has_peek) {
      has_peek = false;
      t = peek;
      return true;
    }
    while (f) {
      if (fread(&t, sizeof t, 1, f) != 1) {
        if (!open_next()) return false;
        continue;
      }
      if (t.type != MARKER && t.type != NEXT_FILE) return true;
      std::string text(t.channel, ' ');
      if (t.channel && fread(&text[0], 1, t.channel, f) != (size_t)t.channel) return false;
      if (t.type == MARKER) last_marker = text;
      else files.push_front(text);  // the split file comes before the rest of the list
    }
    return false;
  }
  bool has_data() {
    if (!has_peek) has_peek = next(peek);
    return has_peek;
  }
};

Reader* open_reader(const std::vector<std::string>& files) {
  auto* r = new Reader();
  r->files.assign(files.begin(), files.end());
  if (files.empty()) tt_error(TT_ARGUMENT_ERROR, "no file given");
  if (files.empty() || !r->open_next()) {
    delete r;
    return nullptr;
  }
  return r;
}
bool read_tag(Reader* r, Tag& t) { return r->next(t); }
void close_reader(Reader* r) { delete r; }

static Reader* RD(void* p) { return static_cast<Reader*>(p); }
static std::vector<std::string>& svec(void* p) { return static_cast<Vec<std::string>*>(p)->v; }

EXPORT void* CSharp_new_FileReader__SWIG_0(void* a1) { return open_reader(svec(a1)); }
EXPORT void* CSharp_new_FileReader__SWIG_1(const char* a1) { return open_reader({a1 ? a1 : ""}); }
EXPORT int CSharp_FileReader_hasData(void* a1) { return RD(a1)->has_data(); }
EXPORT void* CSharp_FileReader_getData(void* a1, uint64_t a2) {
  std::vector<Tag> tags;
  Tag t;
  while (tags.size() < a2 && RD(a1)->next(t)) tags.push_back(t);
  int64_t t0 = tags.empty() ? 0 : tags.front().time, t1 = tags.empty() ? 0 : tags.back().time;
  return make_buffer(std::move(tags), false, t0, t1);
}
EXPORT char* CSharp_FileReader_getConfiguration(void* a1) { return tt_str(RD(a1)->config); }
EXPORT char* CSharp_FileReader_getLastMarker(void* a1) { return tt_str(RD(a1)->last_marker); }
EXPORT void* CSharp_FileReader_getChannelList(void* a1) {
  auto* r = new Vec<int>();
  r->v = RD(a1)->channels;
  return r;
}

// Merges dump files into one, each shifted by its channel and time offset. With overlap_only,
// only the time span that all files cover is kept.
EXPORT void CSharp_mergeStreamFiles(const char* a1, void* a2, void* a3, void* a4, int a5) {
  auto& files = svec(a2);
  auto& ch_off = ivec(a3);
  auto& t_off = llvec(a4);
  if (files.empty() || ch_off.size() != files.size() || t_off.size() != files.size()) {
    tt_error(TT_ARGUMENT_ERROR, "mergeStreamFiles needs one channel and one time offset per input file");
    return;
  }
  std::vector<Tag> all;
  std::vector<int> channels;
  std::string config;
  int64_t start = std::numeric_limits<int64_t>::max(), from = std::numeric_limits<int64_t>::min(), to = std::numeric_limits<int64_t>::max();
  for (size_t i = 0; i < files.size(); i++) {
    Reader* r = open_reader({files[i]});
    if (!r) return;
    if (i == 0) config = r->config;
    for (int c : r->channels) channels.push_back(c + ch_off[i]);
    start = std::min(start, r->start + t_off[i]);
    Tag t;
    int64_t first = std::numeric_limits<int64_t>::max(), last = std::numeric_limits<int64_t>::min();
    while (r->next(t)) {
      t.channel += ch_off[i];
      t.time += t_off[i];
      first = std::min(first, t.time);
      last = std::max(last, t.time);
      all.push_back(t);
    }
    delete r;
    from = std::max(from, first);
    to = std::min(to, last);
  }
  sort_by_time(all);
  uint64_t size = 0;
  FILE* f = write_header(a1 ? a1 : "", start, config, channels, size);
  if (!f) return;
  for (const Tag& t : all)
    if (!a5 || (t.time >= from && t.time <= to)) fwrite(&t, sizeof t, 1, f);
  fclose(f);
}

// ---- virtual tagger: replays dump files ----------------------------------------------------

struct VirtualTagger : Tagger {
  struct Job {
    uint64_t id;
    Reader* reader;
    int64_t begin, duration;
  };
  std::deque<Job> queue;
  Job cur{0, nullptr, 0, 0};
  int64_t shift = 0, end_time = 0;
  uint64_t next_id = 1, done_id = 0;
  double speed = 1.0;
  std::vector<std::tuple<std::string, int64_t, int64_t>> appended;  // files for run()
  std::chrono::steady_clock::time_point last = std::chrono::steady_clock::now();

  VirtualTagger() : Tagger(Virtual, "virtual") {}
  ~VirtualTagger() override {
    stop_worker();
    drop();
  }
  void drop() {
    if (cur.reader) close_reader(cur.reader);
    cur.reader = nullptr;
    for (Job& j : queue) close_reader(j.reader);
    queue.clear();
    held.clear();
    done_id = next_id - 1;
  }
  uint64_t replay(const std::string& file, int64_t begin, int64_t duration, bool queued) {
    std::lock_guard<std::recursive_mutex> l(mutex);
    Reader* r = open_reader({file});
    if (!r) return 0;
    if (!queued) drop();
    for (int c : r->channels) ch[c];
    queue.push_back(Job{next_id, r, begin, duration});
    return next_id++;
  }
  void step() override {
    std::lock_guard<std::recursive_mutex> l(mutex);
    auto now = std::chrono::steady_clock::now();
    int64_t elapsed = std::chrono::duration_cast<std::chrono::nanoseconds>(now - last).count() * 1000;
    last = now;
    if (!cur.reader) {
      if (queue.empty()) {
        fence_done = fence;
        return;
      }
      cur = queue.front();
      queue.pop_front();
      pending_valid = read_tag(cur.reader, pending);
      int64_t file_begin = pending.time + cur.begin;  // begin counts from the first tag
      while (pending_valid && pending.time < file_begin) pending_valid = read_tag(cur.reader, pending);
      shift = time - file_begin;
      end_time = cur.duration >= 0 ? time + cur.duration : std::numeric_limits<int64_t>::max();
      divided.clear(), kept.clear();
      if (!pending_valid) finish(time);
      if (!cur.reader) return;
    }
    const int64_t inf = std::numeric_limits<int64_t>::max();
    int64_t limit = speed <= 0 ? inf : time + (int64_t)(elapsed * speed);
    limit = std::min(limit, end_time);
    // A negative delay moves a tag up to `ahead` earlier: the file is read that far ahead, and the
    // tags before `ready` are handed out, as no later tag of the file comes before them.
    int64_t ahead = 0;
    for (auto& kv : ch) ahead = std::max(ahead, -kv.second.delay());
    for (size_t n = 0; pending_valid && (limit == inf || pending.time + shift < limit + ahead) && n < (1u << 20); n++) {
      pending.time += shift;
      take(pending);
      pending_valid = read_tag(cur.reader, pending);
    }
    sort_by_time(held);
    int64_t ready = pending_valid ? std::min(limit, pending.time + shift - ahead) : limit;
    auto split = std::find_if(held.begin(), held.end(), [&](const Tag& t) { return t.time >= ready; });
    std::vector<Tag> tags(held.begin(), split);
    held.erase(held.begin(), split);
    bool done = (!pending_valid || pending.time + shift - ahead >= end_time) && (held.empty() || held.front().time >= end_time);
    int64_t t1 = limit != inf ? limit : tags.empty() ? time : tags.back().time + 1;
    if (done && end_time == inf) t1 = tags.empty() ? time : tags.back().time + 1;
    t1 = std::max(t1, time);
    process(tags, time, t1);
    time = t1;
    if (done) held.clear(), finish(end_time == inf ? time : end_time);
    fence_done = fence;
  }
  // The channel settings act on a replayed tag as on a live one: event divider, dead time, delays.
  void take(Tag t) {
    if (t.type == TAG_TIME && ch.count(t.channel)) {
      const Channel& c = ch[t.channel];
      if (divided[t.channel]++ % c.divider) return;
      auto k = kept.find(t.channel);
      if (k != kept.end() && t.time - k->second < c.deadtime) return;
      kept[t.channel] = t.time;
      t.time += c.delay();
    }
    held.push_back(t);
  }
  void finish(int64_t t_end) {
    if (t_end > time) {
      std::vector<Tag> none;
      process(none, time, t_end);
      time = t_end;
    }
    done_id = cur.id;
    close_reader(cur.reader);
    cur.reader = nullptr;
  }
  bool wait(uint64_t id, int64_t timeout_ps) {
    return wait_for(timeout_ps, [&] {
      std::lock_guard<std::recursive_mutex> l(mutex);
      return done_id >= (id ? id : next_id - 1);
    });
  }
  Tag pending{};
  bool pending_valid = false;
  std::vector<Tag> held;                // replayed tags waiting for their (delayed) time
  std::map<int, uint64_t> divided;      // tags per channel, for the event divider
  std::map<int, int64_t> kept;          // the last tag let through per channel, for the dead time
};
static VirtualTagger* VT(void* p) {
  Tagger* t = as_tagger(p);
  if (t && t->kind == Tagger::Virtual) return static_cast<VirtualTagger*>(t);
  tt_error(TT_ARGUMENT_ERROR, "not a virtual tagger");
  return nullptr;
}

EXPORT void* CSharp_createTimeTaggerVirtual__SWIG_0(const char* a1, int64_t a2, int64_t a3) {
  auto* t = new VirtualTagger();
  std::string file = a1 ? a1 : "";
  if (!file.empty() && !t->replay(file, a2, a3, true)) {
    delete t;
    return nullptr;
  }
  t->start_worker();
  return static_cast<Tagger*>(t);
}
EXPORT void* CSharp_createTimeTaggerVirtual__SWIG_1(const char* a1, int64_t a2) { return CSharp_createTimeTaggerVirtual__SWIG_0(a1, a2, -1); }
EXPORT void* CSharp_createTimeTaggerVirtual__SWIG_2(const char* a1) { return CSharp_createTimeTaggerVirtual__SWIG_0(a1, 0, -1); }
EXPORT void* CSharp_createTimeTaggerVirtual__SWIG_3() { return CSharp_createTimeTaggerVirtual__SWIG_0("", 0, -1); }

#define VT_OR(R) \
  VirtualTagger* v = VT(a1); \
  if (!v) return R
EXPORT uint64_t CSharp_TimeTaggerVirtualSwigImpl_replay__SWIG_0(void* a1, const char* a2, int64_t a3, int64_t a4, int a5) {
  VT_OR(0);
  return v->replay(a2 ? a2 : "", a3, a4, a5);
}
EXPORT uint64_t CSharp_TimeTaggerVirtualSwigImpl_replay__SWIG_1(void* a1, const char* a2, int64_t a3, int64_t a4) {
  return CSharp_TimeTaggerVirtualSwigImpl_replay__SWIG_0(a1, a2, a3, a4, 0);
}
EXPORT uint64_t CSharp_TimeTaggerVirtualSwigImpl_replay__SWIG_2(void* a1, const char* a2, int64_t a3) { return CSharp_TimeTaggerVirtualSwigImpl_replay__SWIG_0(a1, a2, a3, -1, 0); }
EXPORT uint64_t CSharp_TimeTaggerVirtualSwigImpl_replay__SWIG_3(void* a1, const char* a2) { return CSharp_TimeTaggerVirtualSwigImpl_replay__SWIG_0(a1, a2, 0, -1, 0); }
// appendFile lists files for run(), which replays them in that order at the given speed.
EXPORT uint64_t CSharp_TimeTaggerVirtualSwigImpl_appendFile__SWIG_0(void* a1, const char* a2, int64_t a3, int64_t a4, int a5) {
  VT_OR(0);
  std::lock_guard<std::recursive_mutex> l(v->mutex);
  if (a5) v->appended.clear();
  v->appended.push_back({a2 ? a2 : "", a3, a4});
  return v->appended.size();
}
EXPORT uint64_t CSharp_TimeTaggerVirtualSwigImpl_appendFile__SWIG_1(void* a1, const char* a2, int64_t a3, int64_t a4) { return CSharp_TimeTaggerVirtualSwigImpl_appendFile__SWIG_0(a1, a2, a3, a4, 0); }
EXPORT uint64_t CSharp_TimeTaggerVirtualSwigImpl_appendFile__SWIG_2(void* a1, const char* a2, int64_t a3) { return CSharp_TimeTaggerVirtualSwigImpl_appendFile__SWIG_0(a1, a2, a3, -1, 0); }
EXPORT uint64_t CSharp_TimeTaggerVirtualSwigImpl_appendFile__SWIG_3(void* a1, const char* a2) { return CSharp_TimeTaggerVirtualSwigImpl_appendFile__SWIG_0(a1, a2, 0, -1, 0); }
EXPORT void* CSharp_TimeTaggerVirtualSwigImpl_run__SWIG_0(void* a1, double a2) {
  auto* ids = new Vec<uint64_t>();
  VT_OR(ids);
  std::lock_guard<std::recursive_mutex> l(v->mutex);
  v->speed = a2;
  for (auto& f : v->appended) {
    uint64_t id = v->replay(std::get<0>(f), std::get<1>(f), std::get<2>(f), true);
    if (!id) break;
    ids->v.push_back(id);
  }
  return ids;
}
EXPORT void* CSharp_TimeTaggerVirtualSwigImpl_run__SWIG_1(void* a1) { return CSharp_TimeTaggerVirtualSwigImpl_run__SWIG_0(a1, 0); }
EXPORT void* CSharp_TimeTaggerVirtualSwigImpl_getChannelList(void* a1) {
  auto* r = new Vec<int>();
  VT_OR(r);
  std::lock_guard<std::recursive_mutex> l(v->mutex);
  for (auto& kv : v->ch) r->v.push_back(kv.first);
  return r;
}
EXPORT void CSharp_TimeTaggerVirtualSwigImpl_stop(void* a1) {
  VT_OR();
  std::lock_guard<std::recursive_mutex> l(v->mutex);
  v->drop();
}
EXPORT int CSharp_TimeTaggerVirtualSwigImpl_waitForCompletion__SWIG_0(void* a1, uint64_t a2, int64_t a3) {
  VT_OR(0);
  return v->wait(a2, a3);
}
EXPORT int CSharp_TimeTaggerVirtualSwigImpl_waitForCompletion__SWIG_1(void* a1, uint64_t a2) { return CSharp_TimeTaggerVirtualSwigImpl_waitForCompletion__SWIG_0(a1, a2, -1); }
EXPORT int CSharp_TimeTaggerVirtualSwigImpl_waitForCompletion__SWIG_2(void* a1) { return CSharp_TimeTaggerVirtualSwigImpl_waitForCompletion__SWIG_0(a1, 0, -1); }
EXPORT int CSharp_TimeTaggerVirtualSwigImpl_waitUntilFinished__SWIG_0(void* a1, uint64_t a2, int64_t a3) { return CSharp_TimeTaggerVirtualSwigImpl_waitForCompletion__SWIG_0(a1, a2, a3); }
EXPORT int CSharp_TimeTaggerVirtualSwigImpl_waitUntilFinished__SWIG_1(void* a1, uint64_t a2) { return CSharp_TimeTaggerVirtualSwigImpl_waitForCompletion__SWIG_0(a1, a2, -1); }
EXPORT int CSharp_TimeTaggerVirtualSwigImpl_waitUntilFinished__SWIG_2(void* a1) { return CSharp_TimeTaggerVirtualSwigImpl_waitForCompletion__SWIG_0(a1, 0, -1); }
// A speed of 0 (or below) replays as fast as possible; 1 replays in real time.
EXPORT void CSharp_TimeTaggerVirtualSwigImpl_setReplaySpeed(void* a1, double a2) {
  VT_OR();
  std::lock_guard<std::recursive_mutex> l(v->mutex);
  v->speed = a2;
}
EXPORT double CSharp_TimeTaggerVirtualSwigImpl_getReplaySpeed(void* a1) {
  VT_OR(0);
  return v->speed;
}

// ---- synchronized measurements -------------------------------------------------------------

struct Group : Object {
  Tagger* tagger;
  Tagger* proxy;
  std::vector<Iterator*> members;
  explicit Group(Tagger* t) : tagger(t), proxy(new Tagger(Tagger::Proxy, t->serial)) {
    proxy->parent = t;
    proxy->group = this;
  }
  ~Group() override {
    std::lock_guard<std::recursive_mutex> l(g_mutex);
    for (Iterator* it : members) it->group = nullptr;
    delete proxy;
  }
};
void group_join(Group* g, Iterator* it) {
  std::lock_guard<std::recursive_mutex> l(g_mutex);
  if (std::find(g->members.begin(), g->members.end(), it) == g->members.end()) g->members.push_back(it);
  it->group = g;
}
void group_leave(Group* g, Iterator* it) {
  std::lock_guard<std::recursive_mutex> l(g_mutex);
  g->members.erase(std::remove(g->members.begin(), g->members.end(), it), g->members.end());
  it->group = nullptr;
}

static Group* GR(void* p) { return static_cast<Group*>(p); }
// Every member changes state within one lock of the tagger, so all see the same tags.
#define FOR_MEMBERS(a1)                                            \
  Group* g = GR(a1);                                               \
  std::lock_guard<std::recursive_mutex> lg(g_mutex);               \
  std::lock_guard<std::recursive_mutex> lt(g->tagger->mutex);      \
  for (Iterator* it : g->members)

EXPORT void* CSharp_new_SynchronizedMeasurements(void* a1) {
  Tagger* t = as_tagger(a1);
  return t ? new Group(t) : nullptr;
}
EXPORT void* CSharp_SynchronizedMeasurements_getTagger(void* a1) { return GR(a1)->proxy; }
EXPORT void CSharp_SynchronizedMeasurements_registerMeasurement(void* a1, void* a2) {
  Iterator* it = as_iterator(a2);
  if (!it || it->tagger != GR(a1)->tagger) {
    tt_error(TT_ARGUMENT_ERROR, "the measurement does not belong to the tagger of this group");
    return;
  }
  group_join(GR(a1), it);
}
EXPORT void CSharp_SynchronizedMeasurements_unregisterMeasurement(void* a1, void* a2) { group_leave(GR(a1), as_iterator(a2)); }
EXPORT void CSharp_SynchronizedMeasurements_start(void* a1) { FOR_MEMBERS(a1) it->start(); }
EXPORT void CSharp_SynchronizedMeasurements_stop(void* a1) { FOR_MEMBERS(a1) it->stop(); }
EXPORT void CSharp_SynchronizedMeasurements_clear(void* a1) { FOR_MEMBERS(a1) it->clear(); }
EXPORT void CSharp_SynchronizedMeasurements_startFor__SWIG_0(void* a1, int64_t a2, int a3) {
  if (a2 < 0) {
    tt_error(TT_ARGUMENT_ERROR, "capture duration must not be negative");
    return;
  }
  FOR_MEMBERS(a1) it->startFor(a2, a3);
}
EXPORT void CSharp_SynchronizedMeasurements_startFor__SWIG_1(void* a1, int64_t a2) { CSharp_SynchronizedMeasurements_startFor__SWIG_0(a1, a2, 1); }
EXPORT int CSharp_SynchronizedMeasurements_isRunning(void* a1) {
  bool any = false;
  FOR_MEMBERS(a1) any = any || it->running;
  return any;
}
EXPORT int CSharp_SynchronizedMeasurements_waitUntilFinished__SWIG_0(void* a1, int64_t a2) {
  std::vector<Iterator*> members;
  {
    std::lock_guard<std::recursive_mutex> l(g_mutex);
    members = GR(a1)->members;
  }
  auto until = std::chrono::steady_clock::now() + std::chrono::nanoseconds(a2 / 1000);
  for (Iterator* it : members) {
    int64_t left = a2 < 0 ? -1 : std::max<int64_t>(0, std::chrono::duration_cast<std::chrono::nanoseconds>(until - std::chrono::steady_clock::now()).count() * 1000);
    if (!it->waitUntilFinished(left)) return 0;
  }
  return 1;
}
EXPORT int CSharp_SynchronizedMeasurements_waitUntilFinished__SWIG_1(void* a1) { return CSharp_SynchronizedMeasurements_waitUntilFinished__SWIG_0(a1, -1); }
