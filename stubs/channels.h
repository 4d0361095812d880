// STAND-IN for the native time-tagger library (see common.h): the base of virtual channels,
// shared by channels.cpp and experimental.cpp.
#pragma once
#include "common.h"

struct VirtualChannel : Iterator {
  std::vector<int> outputs;
  std::vector<Tag> pending;  // tags made for later blocks
  using Iterator::Iterator;
  bool is_virtual_channel() const override { return true; }
  // Makes the new tags that follow from the input tags of one block.
  virtual void produce(const std::vector<Tag>& in, int64_t begin, int64_t end, std::vector<Tag>& out) = 0;
  void next(std::vector<Tag>& tags, int64_t begin, int64_t end) override {
    std::vector<Tag> out;
    produce(tags, begin, end, out);
    merge(tags, out, end);
  }
  // Adds the new tags that fall before end to the block, in time order; keeps the others.
  void merge(std::vector<Tag>& tags, const std::vector<Tag>& out, int64_t end) {
    std::vector<Tag> later;
    pending.insert(pending.end(), out.begin(), out.end());
    for (const Tag& t : pending) (t.time < end ? tags : later).push_back(t);
    pending.swap(later);
    sort_by_time(tags);
  }
  void emit(std::vector<Tag>& out, int channel, int64_t time) { out.push_back(Tag{TAG_TIME, 0, 0, channel, time}); }
  int index_of(const std::vector<int>& v, int c) const { return int(std::find(v.begin(), v.end(), c) - v.begin()); }
};

// Checks the input channels, gives the channel n_outputs new numbers and registers it.
template <class M, class... A> void* make(void* tagger, std::vector<int> inputs, size_t n_outputs, A... args) {
  Tagger* t = as_tagger(tagger);
  if (!t) return nullptr;
  std::lock_guard<std::recursive_mutex> l(t->mutex);
  if (!valid(t, inputs)) return nullptr;
  M* m = new M(tagger, args...);
  for (int c : inputs)
    if (c != CHANNEL_UNUSED) m->channels.push_back(c);
  for (size_t i = 0; i < n_outputs; i++) m->outputs.push_back(t->new_virtual_channel());
  m->finish_init();
  return static_cast<Iterator*>(m);
}
inline void* int_vector(const std::vector<int>& v) {
  auto* r = new Vec<int>();
  r->v = v;
  return r;
}

// Locks the tagger of virtual channel a1 for an entry point.
#define VC(M) M* m = as<M>(a1); std::lock_guard<std::recursive_mutex> lock(m->tagger ? m->tagger->mutex : g_mutex)
