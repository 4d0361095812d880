// STAND-IN for the native time-tagger library (see common.h): FLIM frames built from pixel markers
// and photon tags. A photon (click) goes into the histogram of the open pixel, binned by its time
// since the last start (laser) tag. A pixel opens with a tag on the pixel begin channel and closes
// with one on the pixel end channel (or with the next pixel). A frame is done after n_pixels
// pixels or with a tag on the frame begin channel; n_frame_average frames make one output frame,
// which is handed to frameReady. finish_after_outputframe > 0 stops after that many output
// frames. Without pre_initialize, nothing is acquired until initialize().
#include "measurements.h"

namespace {

struct Frame {
  std::vector<uint32_t> data;  // n_pixels x n_bins
  std::vector<int64_t> begins, ends;
  int64_t begin = -1, end = -1;
  uint32_t pixel = 0;  // pixels begun
  int number = -1;
  bool valid = false;
  int averaged = 0;
};

struct FrameInfo : Object {
  uint32_t pixels = 0, bins = 0, pixel_position = 0;
  int frame_number = -1;
  bool valid = false;
  std::vector<float> intensities;
  std::vector<uint64_t> summed;
  std::vector<int64_t> begins, ends;
  FrameInfo() {}
  FrameInfo(const Frame& f, uint32_t n_pixels, uint32_t n_bins) : pixels(n_pixels), bins(n_bins), pixel_position(f.pixel), frame_number(f.number), valid(f.valid), begins(f.begins), ends(f.ends) {
    for (uint32_t p = 0; p < n_pixels; p++) {
      uint64_t s = 0;
      for (uint32_t b = 0; b < n_bins && !f.data.empty(); b++) s += f.data[p * n_bins + b];
      summed.push_back(s);
      intensities.push_back(f.averaged > 0 ? float(s) / f.averaged : float(s));
    }
  }
};

typedef void (*FrameReady)(uint32_t, void*, void*, void*, int64_t, int64_t);

struct Flim : Measurement {
  int start, click, pixel_begin, pixel_end, frame_begin;
  uint32_t n_pixels, n_bins, finish_after, n_average;
  int64_t binwidth, last_start = -1;
  bool initialized, pixel_open = false;
  FrameReady callback = nullptr;
  Frame current, averaging, summed;
  std::vector<Frame> ready;  // output frames, oldest first
  uint32_t frames_acquired = 0, frames_in_average = 0;
  Flim(void* t, int s, int c, int pb, uint32_t np, uint32_t nb, int64_t w, int pe, int fb, uint32_t fa, uint32_t na, bool pre)
      : Measurement(t), start(s), click(c), pixel_begin(pb), pixel_end(pe), frame_begin(fb), n_pixels(np), n_bins(nb), finish_after(fa), n_average(na), binwidth(w), initialized(pre) {
    current = fresh(), averaging = fresh(), summed = fresh();
  }
  Frame fresh() const {
    Frame f;
    f.data.assign((size_t)n_pixels * n_bins, 0);
    return f;
  }
  void close_pixel(int64_t t) {
    if (pixel_open) current.ends.push_back(t), pixel_open = false;
  }
  void finish_frame(int64_t t) {
    close_pixel(t);
    current.end = t;
    current.valid = current.pixel == n_pixels;
    for (size_t i = 0; i < current.data.size(); i++) averaging.data[i] += current.data[i];
    averaging.begins = current.begins, averaging.ends = current.ends;
    if (averaging.begin < 0) averaging.begin = current.begin;
    averaging.end = t, averaging.pixel = current.pixel, averaging.valid = current.valid;
    averaging.averaged++;
    current = fresh();
    if (++frames_in_average < n_average) return;
    averaging.number = (int)frames_acquired++;
    for (size_t i = 0; i < averaging.data.size(); i++) summed.data[i] += averaging.data[i];
    summed.averaged += averaging.averaged, summed.number = averaging.number, summed.valid = true, summed.pixel = averaging.pixel;
    summed.begins = averaging.begins, summed.ends = averaging.ends;
    ready.push_back(averaging);
    if (ready.size() > 16) ready.erase(ready.begin());
    frameReady(averaging);
    averaging = fresh(), frames_in_average = 0;
    if (finish_after > 0 && frames_acquired >= finish_after) stopped_at = t, stop();
  }
  void frameReady(const Frame& f) {
    if (!callback) return;
    Vec<uint32_t> data;
    Vec<int64_t> begins, ends;
    data.v = f.data, begins.v = f.begins, ends.v = f.ends;
    callback((uint32_t)f.number, &data, &begins, &ends, f.begin, f.end);
  }
  void next(std::vector<Tag>& tags, int64_t, int64_t) override {
    if (!initialized) return;
    for (const Tag& t : tags) {
      if (t.type != TAG_TIME || !running) continue;
      if (t.channel == frame_begin && current.pixel > 0) finish_frame(t.time);
      if (t.channel == pixel_end) {
        close_pixel(t.time);
        if (current.pixel == n_pixels) finish_frame(t.time);  // the last pixel has closed
      }
      if (t.channel == pixel_begin) {
        close_pixel(t.time);
        if (current.pixel == n_pixels) finish_frame(t.time);
        if (current.pixel == 0) current.begin = t.time;
        current.begins.push_back(t.time), current.pixel++, pixel_open = true;
      }
      if (t.channel == click && pixel_open && last_start >= 0) {
        int64_t bin = (t.time - last_start) / binwidth;
        if (bin < n_bins) current.data[(size_t)(current.pixel - 1) * n_bins + bin]++;
      }
      if (t.channel == start) last_start = t.time;
    }
  }
  void clear_impl() override {
    current = fresh(), averaging = fresh(), summed = fresh();
    ready.clear();
    frames_acquired = frames_in_average = 0, last_start = -1, pixel_open = false;
  }
  const Frame* ready_frame(int index) const {
    int n = (int)ready.size(), i = index < 0 ? n + index : index - (int)(frames_acquired - ready.size());
    if (i < 0 || i >= n) {
      tt_error(TT_RANGE_ERROR, "frame " + std::to_string(index) + " is not kept");
      return nullptr;
    }
    return &ready[i];
  }
  Frame summed_frames(bool only_ready, bool clear) {
    Frame s = summed;
    if (!only_ready)
      for (size_t i = 0; i < s.data.size(); i++) s.data[i] += averaging.data[i] + current.data[i];
    if (clear) summed = fresh();
    return s;
  }
};

void* flim_new(void* a1, int32_t a2, int32_t a3, int32_t a4, uint32_t a5, uint32_t a6, int64_t a7, int32_t a8, int32_t a9, uint32_t a10, uint32_t a11, int a12) {
  if (!positive(a5, "n_pixels") || !positive(a6, "n_bins") || !positive(a7, "binwidth") || !positive(a11, "n_frame_average")) return nullptr;
  return create<Flim>(a1, {a2, a3, a4, a8, a9}, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11, a12 != 0);
}
void* info(const Frame* f, uint32_t pixels, uint32_t bins) { return f ? new FrameInfo(*f, pixels, bins) : nullptr; }
void* intensity(const Frame* f, uint32_t pixels, uint32_t bins) { return f ? array(FrameInfo(*f, pixels, bins).intensities) : nullptr; }

}  // namespace

#define FLIM_NEW(P)                                                                                                                                                           \
  EXPORT void* CSharp_new_##P##__SWIG_0(void* a1, int32_t a2, int32_t a3, int32_t a4, uint32_t a5, uint32_t a6, int64_t a7, int32_t a8, int32_t a9, uint32_t a10, uint32_t a11, int a12) { \
    return flim_new(a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11, a12);                                                                                                       \
  }                                                                                                                                                                           \
  EXPORT void* CSharp_new_##P##__SWIG_1(void* a1, int32_t a2, int32_t a3, int32_t a4, uint32_t a5, uint32_t a6, int64_t a7, int32_t a8, int32_t a9, uint32_t a10, uint32_t a11) {     \
    return flim_new(a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11, 1);                                                                                                         \
  }                                                                                                                                                                           \
  EXPORT void* CSharp_new_##P##__SWIG_2(void* a1, int32_t a2, int32_t a3, int32_t a4, uint32_t a5, uint32_t a6, int64_t a7, int32_t a8, int32_t a9, uint32_t a10) {                  \
    return flim_new(a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, 1, 1);                                                                                                           \
  }                                                                                                                                                                           \
  EXPORT void* CSharp_new_##P##__SWIG_3(void* a1, int32_t a2, int32_t a3, int32_t a4, uint32_t a5, uint32_t a6, int64_t a7, int32_t a8, int32_t a9) {                                \
    return flim_new(a1, a2, a3, a4, a5, a6, a7, a8, a9, 0, 1, 1);                                                                                                             \
  }                                                                                                                                                                           \
  EXPORT void* CSharp_new_##P##__SWIG_4(void* a1, int32_t a2, int32_t a3, int32_t a4, uint32_t a5, uint32_t a6, int64_t a7, int32_t a8) {                                            \
    return flim_new(a1, a2, a3, a4, a5, a6, a7, a8, CHANNEL_UNUSED, 0, 1, 1);                                                                                                 \
  }                                                                                                                                                                           \
  EXPORT void* CSharp_new_##P##__SWIG_5(void* a1, int32_t a2, int32_t a3, int32_t a4, uint32_t a5, uint32_t a6, int64_t a7) {                                                        \
    return flim_new(a1, a2, a3, a4, a5, a6, a7, CHANNEL_UNUSED, CHANNEL_UNUSED, 0, 1, 1);                                                                                     \
  }                                                                                                                                                                           \
  EXPORT void CSharp_##P##_director_connect(void* a1, void* a2) { READ(Flim); m->callback = reinterpret_cast<FrameReady>(a2); }                                              \
  EXPORT void CSharp_##P##_initialize(void* a1) { READ(Flim); m->initialized = true; }                                                                                      \
  EXPORT void CSharp_##P##_frameReady(void*, uint32_t, void*, void*, void*, int64_t, int64_t) {}                                                                            \
  EXPORT void CSharp_##P##_frameReadySwigExplicit##P(void*, uint32_t, void*, void*, void*, int64_t, int64_t) {}
FLIM_NEW(Flim_internal)
FLIM_NEW(FlimBase_internal)

EXPORT int CSharp_FlimAbstract_internal_isAcquiring(void* a1) { READ(Flim); return m->initialized && m->running; }
EXPORT uint32_t CSharp_Flim_internal_getFramesAcquired(void* a1) { READ(Flim); return m->frames_acquired; }
EXPORT void* CSharp_Flim_internal_getIndex(void* a1) {
  READ(Flim);
  return array(steps((int)m->n_bins, m->binwidth, 0));
}
EXPORT void* CSharp_Flim_internal_getCurrentFrameEx(void* a1) { READ(Flim); return info(&m->current, m->n_pixels, m->n_bins); }
EXPORT void* CSharp_Flim_internal_getCurrentFrameIntensity(void* a1) { READ(Flim); return intensity(&m->current, m->n_pixels, m->n_bins); }
// index counts output frames from 0; a negative one counts back from the newest (-1).
EXPORT void* CSharp_Flim_internal_getReadyFrameEx__SWIG_0(void* a1, int32_t a2) { READ(Flim); return info(m->ready_frame(a2), m->n_pixels, m->n_bins); }
EXPORT void* CSharp_Flim_internal_getReadyFrameEx__SWIG_1(void* a1) { return CSharp_Flim_internal_getReadyFrameEx__SWIG_0(a1, -1); }
EXPORT void* CSharp_Flim_internal_getReadyFrameIntensity__SWIG_0(void* a1, int32_t a2) { READ(Flim); return intensity(m->ready_frame(a2), m->n_pixels, m->n_bins); }
EXPORT void* CSharp_Flim_internal_getReadyFrameIntensity__SWIG_1(void* a1) { return CSharp_Flim_internal_getReadyFrameIntensity__SWIG_0(a1, -1); }
EXPORT void* CSharp_Flim_internal_getSummedFramesEx__SWIG_0(void* a1, int a2, int a3) {
  READ(Flim);
  Frame s = m->summed_frames(a2 != 0, a3 != 0);
  return info(&s, m->n_pixels, m->n_bins);
}
EXPORT void* CSharp_Flim_internal_getSummedFramesEx__SWIG_1(void* a1, int a2) { return CSharp_Flim_internal_getSummedFramesEx__SWIG_0(a1, a2, 0); }
EXPORT void* CSharp_Flim_internal_getSummedFramesEx__SWIG_2(void* a1) { return CSharp_Flim_internal_getSummedFramesEx__SWIG_0(a1, 1, 0); }
EXPORT void* CSharp_Flim_internal_getSummedFramesIntensity__SWIG_0(void* a1, int a2, int a3) {
  READ(Flim);
  Frame s = m->summed_frames(a2 != 0, a3 != 0);
  return intensity(&s, m->n_pixels, m->n_bins);
}
EXPORT void* CSharp_Flim_internal_getSummedFramesIntensity__SWIG_1(void* a1, int a2) { return CSharp_Flim_internal_getSummedFramesIntensity__SWIG_0(a1, a2, 0); }
EXPORT void* CSharp_Flim_internal_getSummedFramesIntensity__SWIG_2(void* a1) { return CSharp_Flim_internal_getSummedFramesIntensity__SWIG_0(a1, 1, 0); }

#define FFI static_cast<FrameInfo*>(a1)
EXPORT int32_t CSharp_FlimFrameInfo_getFrameNumber(void* a1) { return FFI->frame_number; }
EXPORT int CSharp_FlimFrameInfo_isValid(void* a1) { return FFI->valid; }
EXPORT uint32_t CSharp_FlimFrameInfo_getPixelPosition(void* a1) { return FFI->pixel_position; }
EXPORT void* CSharp_FlimFrameInfo_getIntensities(void* a1) { return array(FFI->intensities); }
EXPORT void* CSharp_FlimFrameInfo_getSummedCounts(void* a1) { return array(FFI->summed); }
EXPORT void* CSharp_FlimFrameInfo_getPixelBegins(void* a1) { return array(FFI->begins); }
EXPORT void* CSharp_FlimFrameInfo_getPixelEnds(void* a1) { return array(FFI->ends); }
EXPORT uint32_t CSharp_FlimFrameInfo_pixels_get(void* a1) { return FFI->pixels; }
EXPORT void CSharp_FlimFrameInfo_pixels_set(void* a1, uint32_t a2) { FFI->pixels = a2; }
EXPORT uint32_t CSharp_FlimFrameInfo_bins_get(void* a1) { return FFI->bins; }
EXPORT void CSharp_FlimFrameInfo_bins_set(void* a1, uint32_t a2) { FFI->bins = a2; }
EXPORT int32_t CSharp_FlimFrameInfo_frame_number_get(void* a1) { return FFI->frame_number; }
EXPORT void CSharp_FlimFrameInfo_frame_number_set(void* a1, int32_t a2) { FFI->frame_number = a2; }
EXPORT uint32_t CSharp_FlimFrameInfo_pixel_position_get(void* a1) { return FFI->pixel_position; }
EXPORT void CSharp_FlimFrameInfo_pixel_position_set(void* a1, uint32_t a2) { FFI->pixel_position = a2; }
EXPORT int CSharp_FlimFrameInfo_valid_get(void* a1) { return FFI->valid; }
EXPORT void CSharp_FlimFrameInfo_valid_set(void* a1, int a2) { FFI->valid = a2 != 0; }
